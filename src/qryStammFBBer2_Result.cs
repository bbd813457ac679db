/*
 * Extends the qryStammFBBer1 shape with a required int, lngNr, and a further text code,
 * strVerNrKuerzel.
 */
namespace CalreVio
{
    public partial class qryStammFBBer2_Result
    {

        public byte[] SSMA_TimeStamp { get; set; }

        public int cntNr { get; set; }

        public int lngNr { get; set; }

        public string strKuerzel { get; set; }

        public string strTitel { get; set; }

        public string strVerNrKuerzel { get; set; }

    }
}
