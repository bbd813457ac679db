/*
 * Carries one result row with an integer key, a required lngUser, a description, two info strings,
 * an optional boolPfad flag, a long remark and a byte-array timestamp.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammPersConfig_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngUser { get; set; }
        public string strBeschreibung { get; set; }
        public string strInfo1 { get; set; }
        public string strInfo2 { get; set; }
        public Nullable<bool> boolPfad { get; set; }
        public string memoBemerkung1 { get; set; }
    }
}
