/*
 * Plain holder for one row with a number, name fields, three Besch/value phone pairs, an email,
 * memoBemerkung2 and strAdressenart. Only cntNr is a value type and reads 0 when unset, while
 * every string reads null.
 */
namespace CalreVio
{
    public class qryAkt_TelListe_Result
    {
        public int cntNr { get; set; }
        public string strMatchcode { get; set; }
        public string strVorname { get; set; }
        public string strNachname { get; set; }
        public string strTel1Besch { get; set; }
        public string strTel1 { get; set; }
        public string strTel2Besch { get; set; }
        public string strTel2 { get; set; }
        public string strTel3Besch { get; set; }
        public string strTel3 { get; set; }
        public string strEmail1 { get; set; }
        public string memoBemerkung2 { get; set; }
        public string strAdressenart { get; set; }        
    }
}
