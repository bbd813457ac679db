/*
 * Holds cntNr, Matchcode and three non-nullable numbers, AdrNrAP, lngNrAdr and lngNrUser; each
 * reads 0 when unset.
 */
namespace CalreVio
{
    public class qryCBOMatchcode_Result
    {
        public int cntNr { get; set; }
        public int AdrNrAP { get; set; }
        public string Matchcode { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrUser { get; set; }
    }
}
