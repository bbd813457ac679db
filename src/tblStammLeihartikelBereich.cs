/*
 * Holds a single strBereich string beside cntNr and SSMA_TimeStamp.
 */
namespace CalreVio
{
    public class tblStammLeihartikelBereich
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strBereich { get; set; }
    }
}
