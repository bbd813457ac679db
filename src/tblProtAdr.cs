/*
 * Each int field here is non-nullable, so it reads as 0 until set and is never null.
 */
namespace CalreVio
{
    public class tblProtAdr
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrProt { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrAdrAP { get; set; }
        public string strBereich { get; set; }
    }
}
