/*
 * Carries one result row: an integer key and a title string.
 */
namespace CalreVio
{
    public partial class qryStammPersGruppe_Result
    {
        public int cntNr { get; set; }
        public string strTitel { get; set; }
    }
}
