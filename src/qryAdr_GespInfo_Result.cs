/*
 * Holds one record with no logic; cntNr is nullable here, while cntAdrNr is a plain int that reads
 * 0 when unset.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdr_GespInfo_Result
    {
        public string strMatchcode { get; set; }
        public Nullable<int> lngNrAdr { get; set; }
        public Nullable<int> cntNr { get; set; }
        public string memoBemerkung1 { get; set; }
        public int cntAdrNr { get; set; }
    }
}
