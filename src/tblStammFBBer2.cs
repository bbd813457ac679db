/*
 * Same shape as tblStammFBBer1, plus a non-nullable lngNr defaulting to 0 and strVerNrKuerzel.
 */
namespace CalreVio
{
    public class tblStammFBBer2
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNr { get; set; }
        public string strKuerzel { get; set; }
        public string strTitel { get; set; }
        public string strVerNrKuerzel { get; set; }
    }
}
