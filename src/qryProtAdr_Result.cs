/*
 * Holds three required ints and a text code. Any int left unset reads as 0.
 */
namespace CalreVio
{
    public partial class qryProtAdr_Result
    {

        public int cntNr { get; set; }

        public int lngNrAdr { get; set; }

        public int lngNrAdrAP { get; set; }

        public string strMatchcode { get; set; }

    }
}
