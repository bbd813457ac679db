/*
 * A row type that pairs the short key string strKuerzel with the text body memoText, and has no
 * logic.
 */
namespace CalreVio
{
    public partial class qryStammTextbau_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strKuerzel { get; set; }
        public string memoText { get; set; }
    }
}
