/*
 * Two-member holder pairing strAnrede with the int key cntNr.
 */
namespace CalreVio
{
    public class qryCBOAnrede_Result
    {
        public string strAnrede { get; set; }
        public int cntNr { get; set; }
    }
}
