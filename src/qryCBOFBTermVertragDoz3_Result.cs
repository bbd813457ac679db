/*
 * Two-member holder pairing the int key cntNr with strMatchcode.
 */
namespace CalreVio
{
    public class qryCBOFBTermVertragDoz3_Result
    {
        public int cntNr { get; set; }
        public string strMatchcode { get; set; }
    }
}
