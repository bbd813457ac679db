/*
 * Holds a number, a required address number and a text code.
 */
namespace CalreVio
{
    public partial class qryProtMA_Result
    {

        public int cntNr { get; set; }

        public int lngNrAdr { get; set; }

        public string strMatchcode { get; set; }

    }
}
