/*
 * Two-member holder keyed by Nr rather than cntNr, with strVerNrKuerzel.
 */
namespace CalreVio
{
    public class qryCBOFBBer2VerNr_Result
    {
        public int Nr { get; set; }
        public string strVerNrKuerzel { get; set; }
    }
}
