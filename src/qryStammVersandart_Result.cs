/*
 * A row type of an int key and two strings, with no behaviour.
 */
namespace CalreVio
{
    public partial class qryStammVersandart_Result
    {
        public int cntNr { get; set; }
        public string strKuerzel { get; set; }
        public string strTitel { get; set; }
    }
}
