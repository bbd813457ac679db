/*
 * Carries one result row: a numeric key, a short code, a title and a byte-array timestamp.
 */
namespace CalreVio
{
    public partial class qryStammFBStatusVertrag_Result
    {
        /// <summary>
        /// A raw byte array, so two rows' stamps match only when compared by content; == on arrays
        /// compares references.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strKuerzel { get; set; }
        public string strTitel { get; set; }
    }
}
