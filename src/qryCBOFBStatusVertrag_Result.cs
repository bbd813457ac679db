/*
 * Two-member holder pairing the int key cntNr with strKuerzel.
 */
namespace CalreVio
{
    public class qryCBOFBStatusVertrag_Result
    {
        public int cntNr { get; set; }
        public string strKuerzel { get; set; }
    }
}
