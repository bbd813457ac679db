/*
 * Two-member holder pairing the int key cntNr with Ordner.
 */
namespace CalreVio
{
    public class qryCBOOrdner_Result
    {
        public int cntNr { get; set; }
        public string Ordner { get; set; }
    }
}
