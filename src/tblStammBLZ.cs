/*
 * Apart from cntNr and SSMA_TimeStamp, every field is a string; strBLZ, strBIC and strBLZNachfolge
 * are not validated or parsed.
 */
namespace CalreVio
{
    public class tblStammBLZ
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strBank { get; set; }
        public string strPLZ { get; set; }
        public string strOrt { get; set; }
        public string strBIC { get; set; }
        public string strBLZ { get; set; }
        public string strBLZNachfolge { get; set; }
    }
}
