/*
 * Same shape as tblStammFBBer1: cntNr, SSMA_TimeStamp, strKuerzel and strTitel.
 */
namespace CalreVio
{
    public class tblStammFBKursInfo
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strKuerzel { get; set; }
        public string strTitel { get; set; }
    }
}
