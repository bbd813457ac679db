/*
 * Carries one search string per object; lngUser is a non-nullable int that defaults to 0.
 */
namespace CalreVio
{
    public class tblHistorieSuche
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngUser { get; set; }
        public string strSuche { get; set; }
    }
}
