/*
 * A row type with a key, a title and strColor. strColor is kept as a plain string, so nothing here
 * checks its format.
 */
namespace CalreVio
{
    public partial class qryStammStatus_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strTitel { get; set; }
        public string strColor { get; set; }
    }
}
