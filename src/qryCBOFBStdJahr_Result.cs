/*
 * Two-member holder keyed by ID rather than cntNr, with strStudienjahr.
 */
namespace CalreVio
{
    public class qryCBOFBStdJahr_Result
    {
        public int ID { get; set; }
        public string strStudienjahr { get; set; }
    }
}
