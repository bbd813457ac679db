/*
 * Two-member holder pairing the int key cntNr with strBezeichnung.
 */
namespace CalreVio
{
    public class qryCBOFBRaum_Result
    {
        public int cntNr { get; set; }
        public string strBezeichnung { get; set; }
    }
}
