/*
 * Holds a number, a short code and a title as plain settable values.
 */
namespace CalreVio
{
    public partial class qryCBOVersandart_Result
    {

        public int cntNr { get; set; }

        public string strKuerzel { get; set; }

        public string strTitel { get; set; }

    }
}
