/*
 * A row type whose lngProj1 is a non-nullable int, unlike the nullable lngProj1 in
 * qryStammProjBet_Result, so it reads 0 when unset.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammProj2_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngProj1 { get; set; }
        public string strKuerzel { get; set; }
        public string strTitel { get; set; }
        public string memoBemerkung1 { get; set; }
        /// <summary>
        /// boolArchiv and boolPrivat are three-state flags, where null is neither true nor false.
        /// </summary>
        public Nullable<bool> boolArchiv { get; set; }
        public Nullable<int> lngUser { get; set; }
        public Nullable<bool> boolPrivat { get; set; }
    }
}
