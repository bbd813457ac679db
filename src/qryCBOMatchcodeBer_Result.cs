/*
 * Two-member holder pairing the int key cntNr with Matchcode.
 */
namespace CalreVio
{
    public class qryCBOMatchcodeBer_Result
    {
        public int cntNr { get; set; }
        public string Matchcode { get; set; }
    }
}
