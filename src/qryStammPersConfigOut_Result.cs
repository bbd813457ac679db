/*
 * Carries one result row with an integer key, a required lngUser, a description, strStation, three
 * info strings and a byte-array timestamp.
 */
namespace CalreVio
{
    public partial class qryStammPersConfigOut_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngUser { get; set; }
        public string strBeschreibung { get; set; }
        public string strStation { get; set; }
        public string strInfo1 { get; set; }
        public string strInfo2 { get; set; }
        public string strInfo3 { get; set; }
    }
}
