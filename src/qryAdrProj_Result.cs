/*
 * Holds one record with no logic; cntNr is the only non-nullable value.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdrProj_Result
    {
        public int cntNr { get; set; }
        /// <summary>
        /// lngNrAdr is int? here, unlike in several other classes in this namespace, so it can be
        /// null.
        /// </summary>
        public Nullable<int> lngNrAdr { get; set; }
        public string strProjekt { get; set; }
        public string strProjektNr { get; set; }
        public Nullable<System.DateTime> dateDatumBis { get; set; }
        public string strBetreff { get; set; }
        public Nullable<bool> boolArchiv { get; set; }
    }
}
