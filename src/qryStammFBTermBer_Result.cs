/*
 * Carries one result row made of two required integer identifiers plus short-code and title
 * strings.
 */
namespace CalreVio
{
    public partial class qryStammFBTermBer_Result
    {
        public int cntNr { get; set; }
        public int lngNrBer1 { get; set; }
        public string strKuerzel { get; set; }
        public string strTitel { get; set; }
    }
}
