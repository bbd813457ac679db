/*
 * Carries one result row: an integer key and the strOrdner string.
 */
namespace CalreVio
{
    public partial class qryStammOrdner_Result
    {
        public int cntNr { get; set; }
        public string strOrdner { get; set; }
    }
}
