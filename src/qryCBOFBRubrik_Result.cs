/*
 * Two-member holder keyed by ID rather than cntNr, with strRubrik.
 */
namespace CalreVio
{
    public class qryCBOFBRubrik_Result
    {
        public int ID { get; set; }
        public string strRubrik { get; set; }
    }
}
