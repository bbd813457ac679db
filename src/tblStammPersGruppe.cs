/*
 * Pairs two non-nullable ints, lngUser and lngNrGrp, each defaulting to 0.
 */
namespace CalreVio
{
    public class tblStammPersGruppe
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngUser { get; set; }
        public int lngNrGrp { get; set; }
    }
}
