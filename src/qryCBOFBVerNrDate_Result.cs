/*
 * Two-member holder whose Datum is a string, not a DateTime, keyed by cntNr.
 */
namespace CalreVio
{
    public class qryCBOFBVerNrDate_Result
    {
        public int cntNr { get; set; }
        public string Datum { get; set; }
    }
}
