/*
 * Pairs an integer number with a single text property named AP.
 */
namespace CalreVio
{
    public partial class qryLSTAP_Result
    {

        public int cntNr { get; set; }

        public string AP { get; set; }

    }
}
