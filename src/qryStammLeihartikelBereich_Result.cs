/*
 * Carries one result row: an integer key and its strBereich string.
 */
namespace CalreVio
{
    public partial class qryStammLeihartikelBereich_Result
    {
        public int cntNr { get; set; }
        public string strBereich { get; set; }
    }
}
