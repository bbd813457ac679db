/*
 * Two-member holder keyed by ID rather than cntNr, with Bezeichnung.
 */
namespace CalreVio
{
    public class qryCBOVerArt_Result
    {
        public int ID { get; set; }
        public string Bezeichnung { get; set; }
    }
}
