/*
 * Plain holder for one address row: contact strings plus lngNrAdr and Bereich, with no logic. Both
 * int members are non-nullable and default to 0, so an unset number cannot be told apart from a
 * stored 0.
 */
namespace CalreVio
{
    public class qryAdr_Ueber_Result
    {
        public int cntNr { get; set; }
        public string strMatchcode { get; set; }
        public string strStrasse { get; set; }
        public string strStrasseLand { get; set; }
        public string strStrassePLZ { get; set; }
        public string strStrasseOrt { get; set; }
        public string strTel1 { get; set; }
        public string strTel2 { get; set; }
        public string strNameA { get; set; }
        public string strNameB { get; set; }
        public string strNameC { get; set; }
        public string strNachname { get; set; }
        public string strVorname { get; set; }
        public int lngNrAdr { get; set; }
        public string Bereich { get; set; }
    }
}
