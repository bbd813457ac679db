/*
 * Keeps a number, a text code, a last and first name, and a department text.
 */
namespace CalreVio
{
    public partial class qryPers_Ueber_Result
    {

        public int cntNr { get; set; }

        public string strMatchcode { get; set; }

        public string strNachname { get; set; }

        public string strVorname { get; set; }

        public string strAbteilung { get; set; }

    }
}
