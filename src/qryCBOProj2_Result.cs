/*
 * Two-member holder pairing the int key cntNr with Projekt.
 */
namespace CalreVio
{
    public class qryCBOProj2_Result
    {
        public int cntNr { get; set; }
        public string Projekt { get; set; }
    }
}
