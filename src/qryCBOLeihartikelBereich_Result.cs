/*
 * Two-member holder pairing the int key cntNr with Bereich.
 */
namespace CalreVio
{
    public class qryCBOLeihartikelBereich_Result
    {
        public int cntNr { get; set; }
        public string Bereich { get; set; }
    }
}
