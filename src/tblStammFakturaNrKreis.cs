/*
 * intBereichNr is a non-nullable int, so it reads as 0 until set.
 */
namespace CalreVio
{
    public class tblStammFakturaNrKreis
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strBereich { get; set; }
        public string strTitel { get; set; }
        public int intBereichNr { get; set; }
    }
}
