/*
 * lngUser reads as 0 until set, and strStation and the three strInfo fields are unchecked strings.
 */
namespace CalreVio
{
    public class tblStammPersConfigOut
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngUser { get; set; }
        public string strBeschreibung { get; set; }
        public string strStation { get; set; }
        public string strInfo1 { get; set; }
        public string strInfo2 { get; set; }
        public string strInfo3 { get; set; }
    }
}
