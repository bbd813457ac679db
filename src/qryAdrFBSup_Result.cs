/*
 * Holds one record with no logic; cntNr and byteAnzahl are plain ints.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdrFBSup_Result
    {
        public int cntNr { get; set; }
        public string strMatchcode { get; set; }
        public string Ber1 { get; set; }
        public string Ber2 { get; set; }
        public int byteAnzahl { get; set; }
        public string memoBemerkung { get; set; }
        /// <summary>
        /// Verbrauch and Rest are int?, so lifted arithmetic with them yields null when either one
        /// is unset.
        /// </summary>
        public Nullable<int> Verbrauch { get; set; }
        public Nullable<int> Rest { get; set; }
    }
}
