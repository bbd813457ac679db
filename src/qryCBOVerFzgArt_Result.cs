/*
 * Holds an integer number and a text title as plain settable properties.
 */
namespace CalreVio
{
    public partial class qryCBOVerFzgArt_Result
    {

        public int cntNr { get; set; }

        public string strTitel { get; set; }

    }
}
