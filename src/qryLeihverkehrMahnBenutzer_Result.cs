/*
 * Carries a number, a last and first name, a name line, a street, a country, a postal code, a
 * city, an email and one phone number. cntNr is the only member that is not text.
 */
namespace CalreVio
{
    public partial class qryLeihverkehrMahnBenutzer_Result
    {

        public int cntNr { get; set; }

        public string strNachname { get; set; }

        public string strVorname { get; set; }

        public string strNameA { get; set; }

        public string strStrasse { get; set; }

        public string strStrasseLand { get; set; }

        public string strStrassePLZ { get; set; }

        public string strStrasseOrt { get; set; }

        public string strEmail1 { get; set; }

        public string strTel1 { get; set; }

    }
}
