/*
 * Two-member holder keyed by ID rather than cntNr, with strVerNr.
 */
namespace CalreVio
{
    public class qryCBOFBVerNr_Result
    {
        public int ID { get; set; }
        public string strVerNr { get; set; }
    }
}
