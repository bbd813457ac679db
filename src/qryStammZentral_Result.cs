/*
 * A row type with an int key and three free-text strings, carrying no logic.
 */
namespace CalreVio
{
    public partial class qryStammZentral_Result
    {
        public int cntNr { get; set; }
        public string strBeschreibung { get; set; }
        public string strInfo1 { get; set; }
        public string memoBemerkung1 { get; set; }
    }
}
