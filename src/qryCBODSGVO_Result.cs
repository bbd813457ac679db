/*
 * Two-member holder pairing the int key cntNr with strTitel.
 */
namespace CalreVio
{
    public class qryCBODSGVO_Result
    {
        public int cntNr { get; set; }
        public string strTitel { get; set; }
    }
}
