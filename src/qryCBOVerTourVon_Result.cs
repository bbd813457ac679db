/*
 * Keeps an integer ID and one text value as settable properties only.
 */
namespace CalreVio
{
    public partial class qryCBOVerTourVon_Result
    {

        public int ID { get; set; }

        public string strAGBelStrasseOrt { get; set; }

    }
}
