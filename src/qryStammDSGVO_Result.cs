/*
 * Holds a title and seven memo texts for one data-protection record, plus a byte array. Every text
 * is free-form and unvalidated.
 */
namespace CalreVio
{
    public partial class qryStammDSGVO_Result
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
