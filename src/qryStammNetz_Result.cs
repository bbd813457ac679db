/*
 * Carries one result row: an integer key, a title and the strLinkProfile string.
 */
namespace CalreVio
{
    public partial class qryStammNetz_Result
    {
        public int cntNr { get; set; }
        public string strTitel { get; set; }
        public string strLinkProfile { get; set; }
    }
}
