/*
 * Pairs two non-nullable ints, lngNrTerm and lngNrBer1, each defaulting to 0.
 */
namespace CalreVio
{
    public class tblStammFBTermBer
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrTerm { get; set; }
        public int lngNrBer1 { get; set; }
    }
}
