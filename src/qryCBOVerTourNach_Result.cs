/*
 * Carries an integer ID and one text value, with no logic attached.
 */
namespace CalreVio
{
    public partial class qryCBOVerTourNach_Result
    {

        public int ID { get; set; }

        public string strANAblStrasseOrt { get; set; }

    }
}
