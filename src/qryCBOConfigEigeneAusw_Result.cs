/*
 * Two-member holder pairing the int key cntNr with strForm.
 */
namespace CalreVio
{
    public class qryCBOConfigEigeneAusw_Result
    {
        public int cntNr { get; set; }
        public string strForm { get; set; }
    }
}
