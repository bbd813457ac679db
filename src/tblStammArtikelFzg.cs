/*
 * Pairs two non-nullable ints, lngNrAdrPreis and lngNrFzg, each defaulting to 0.
 */
namespace CalreVio
{
    public class tblStammArtikelFzg
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdrPreis { get; set; }
        public int lngNrFzg { get; set; }
    }
}
