/*
 * Carries one result row with an integer key, an optional decimal decSatz, an optional flag and a
 * byte-array timestamp.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammMwSt_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public Nullable<decimal> decSatz { get; set; }
        public Nullable<bool> boolStd { get; set; }
    }
}
