/*
 * Holds a title and seven memo strings beside cntNr and SSMA_TimeStamp. Each is free text with no
 * length or content checks in the class.
 */
namespace CalreVio
{
    public class tblStammDSGVO
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strTitel { get; set; }
        public string memoVerantwortlicher { get; set; }
        public string memoDSBA { get; set; }
        public string memoErhobeneDaten { get; set; }
        public string memoGrundlage { get; set; }
        public string memoEmpfaengerIntern { get; set; }
        public string memoEmpfaengerExtern { get; set; }
        public string memoWiderspruch { get; set; }
    }
}
