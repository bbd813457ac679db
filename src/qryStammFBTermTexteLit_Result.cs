/*
 * Carries one result row with two integer keys, author and title strings, and a byte-array
 * timestamp.
 */
namespace CalreVio
{
    public partial class qryStammFBTermTexteLit_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNr { get; set; }
        public string strAutor { get; set; }
        public string strTitel { get; set; }
    }
}
