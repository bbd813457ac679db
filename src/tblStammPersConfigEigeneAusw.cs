/*
 * Holds a single strForm string beside cntNr and SSMA_TimeStamp.
 */
namespace CalreVio
{
    public class tblStammPersConfigEigeneAusw
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strForm { get; set; }
    }
}
