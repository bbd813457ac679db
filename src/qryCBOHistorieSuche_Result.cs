/*
 * Two-member holder pairing the int key cntNr with strSuche.
 */
namespace CalreVio
{
    public class qryCBOHistorieSuche_Result
    {
        public int cntNr { get; set; }
        public string strSuche { get; set; }
    }
}
