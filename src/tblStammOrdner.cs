/*
 * Holds a single strOrdner string beside cntNr and SSMA_TimeStamp.
 */
namespace CalreVio
{
    public class tblStammOrdner
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strOrdner { get; set; }
    }
}
