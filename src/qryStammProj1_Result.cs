/*
 * A row type with an int key, text fields, an optional date, two optional flags and an optional
 * lngUser number.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammProj1_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strProjekt { get; set; }
        public string strProjektNr { get; set; }
        /// <summary>
        /// This is nullable, so lifted comparisons such as dateDatumBis &lt; DateTime.Now yield
        /// false when no date is set.
        /// </summary>
        public Nullable<System.DateTime> dateDatumBis { get; set; }
        public string strBetreff { get; set; }
        public string memoBemerkung1 { get; set; }
        public Nullable<bool> boolArchiv { get; set; }
        public Nullable<int> lngUser { get; set; }
        public Nullable<bool> boolPrivat { get; set; }
    }
}
