/*
 * Holds one record with no logic; every count is int? except Gebucht.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdrFBTermStd_Result
    {
        public Nullable<int> AnzVeranstaltung { get; set; }
        public string strVerNrKuerzel { get; set; }
        public Nullable<int> Angeboten { get; set; }
        public Nullable<int> Anwesend { get; set; }
        /// <summary>
        /// Gebucht is a plain int and reads 0 when unset.
        /// </summary>
        public int Gebucht { get; set; }
    }
}
