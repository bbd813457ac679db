/*
 * Holds a non-nullable lngNr defaulting to 0, plus strAutor and strTitel.
 */
namespace CalreVio
{
    public class tblStammFBTermTexteLit
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNr { get; set; }
        public string strAutor { get; set; }
        public string strTitel { get; set; }
    }
}
