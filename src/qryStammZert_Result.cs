/*
 * The smallest row type here, made of an int key and a single string.
 */
namespace CalreVio
{
    public partial class qryStammZert_Result
    {
        public int cntNr { get; set; }
        public string strTitel { get; set; }
    }
}
