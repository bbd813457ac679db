/*
 * Carries a short code and a title with a number and a byte array.
 */
namespace CalreVio
{
    public partial class qryStammFBBer1_Result
    {

        public byte[] SSMA_TimeStamp { get; set; }

        public int cntNr { get; set; }

        public string strKuerzel { get; set; }

        public string strTitel { get; set; }

    }
}
