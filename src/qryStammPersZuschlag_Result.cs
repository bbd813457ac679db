/*
 * Carries one result row with an integer key, an optional lngUser, a strJahrMonat string, a remark
 * text, an optional decimal amount and a byte-array timestamp.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammPersZuschlag_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public Nullable<int> lngUser { get; set; }
        /// <summary>
        /// The year-month value is a string, and this class enforces no format on it.
        /// </summary>
        public string strJahrMonat { get; set; }
        public string memoBemerkung1 { get; set; }
        public Nullable<decimal> decBetrag { get; set; }
    }
}
