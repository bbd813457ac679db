/*
 * A plain row of one non-nullable int key and four string columns, with no behaviour of its own.
 */
namespace CalreVio
{
    public partial class qryStammPLZOrt_Result
    {
        public int cntNr { get; set; }
        public string strCode { get; set; }
        public string strPLZ { get; set; }
        public string strOrt { get; set; }
        public string strBundesland { get; set; }
    }
}
