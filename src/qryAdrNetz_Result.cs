/*
 * Holds six plain properties with no behavior and nothing nullable: the three ints read 0 and the
 * three strings read null until they are set.
 */
namespace CalreVio
{
    public class qryAdrNetz_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrNetzwerk { get; set; }
        public string strName { get; set; }
        public string strTitel { get; set; }
        public string strLinkProfile { get; set; }
    }
}
