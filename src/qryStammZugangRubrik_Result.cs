/*
 * A row type with a key, strRubrik and the four parallel strings strText1Vorg to strText4Vorg,
 * each of which may be null on its own.
 */
namespace CalreVio
{
    public partial class qryStammZugangRubrik_Result
    {
        public int cntNr { get; set; }
        public string strRubrik { get; set; }
        public string strText1Vorg { get; set; }
        public string strText2Vorg { get; set; }
        public string strText3Vorg { get; set; }
        public string strText4Vorg { get; set; }
    }
}
