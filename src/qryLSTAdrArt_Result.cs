/*
 * Holds an int named lngKuerzel and one text value, with no further logic.
 */
namespace CalreVio
{
    public partial class qryLSTAdrArt_Result
    {

        public int lngKuerzel { get; set; }

        public string Adressenart { get; set; }

    }
}
