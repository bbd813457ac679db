/*
 * Two-member holder keyed by ID rather than cntNr, with strStrasseOrt.
 */
namespace CalreVio
{
    public class qryCBOOrt_Result
    {
        public int ID { get; set; }
        public string strStrasseOrt { get; set; }
    }
}
