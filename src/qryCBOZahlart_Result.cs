/*
 * Stores a number, a short text and a longer text, with no behavior.
 */
namespace CalreVio
{
    public partial class qryCBOZahlart_Result
    {

        public int cntNr { get; set; }

        public string strKurztext { get; set; }

        public string strText { get; set; }

    }
}
