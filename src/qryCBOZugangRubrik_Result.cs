/*
 * Pairs an integer number with a text value named Rubrik, computing nothing.
 */
namespace CalreVio
{
    public partial class qryCBOZugangRubrik_Result
    {

        public int cntNr { get; set; }

        public string Rubrik { get; set; }

    }
}
