/*
 * A row type with text columns and optional numeric terms.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammZahlart_Result
    {
        public int cntNr { get; set; }
        public string strText { get; set; }
        public string strKurztext { get; set; }
        public string strFibuKto { get; set; }
        /// <summary>
        /// decimal keeps the value exact in base ten, avoiding the rounding of double.
        /// </summary>
        public Nullable<decimal> decSkonto { get; set; }
        /// <summary>
        /// Nullable&lt;byte&gt; limits each day count to 0 through 255, and null means no value is
        /// set.
        /// </summary>
        public Nullable<byte> byteSkontoTage { get; set; }
        public Nullable<byte> byteNettoTage { get; set; }
    }
}
