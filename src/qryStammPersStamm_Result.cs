/*
 * Carries one wide result row keyed by cntNr and lngUser: optional dates, many descriptive
 * strings, bank-related strings, an optional flag, float amounts, long memo texts and a byte-array
 * timestamp. Every member is a plain auto-property. No string format, such as that of strIBAN, and
 * no link between amounts is checked here, so callers must validate before use.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammPersStamm_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngUser { get; set; }
        /// <summary>
        /// Both dates are optional. A missing value is null, not DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> dateAEintritt { get; set; }
        public Nullable<System.DateTime> dateAEnde { get; set; }
        public string strFamilienstand { get; set; }
        public string strGeschlecht { get; set; }
        public string strStaatsangehoerigkeit { get; set; }
        public string strSchule { get; set; }
        public string strAusbildung { get; set; }
        public string strFuehrerschein { get; set; }
        public Nullable<System.DateTime> datePBS { get; set; }
        public Nullable<System.DateTime> dateKBA { get; set; }
        public Nullable<System.DateTime> datePFZ { get; set; }
        public string strIBAN { get; set; }
        public string strBIC { get; set; }
        public string strBeschaeftigung { get; set; }
        public string strAusbildungInfo { get; set; }
        public string strArbeitszeit { get; set; }
        public Nullable<bool> boolVollzeit { get; set; }
        public string strUrlaub { get; set; }
        public string strSteuerID { get; set; }
        public string strFinanzamtNr { get; set; }
        public string strSteuerklasse { get; set; }
        /// <summary>
        /// This and four more members use float?, which keeps about seven significant digits.
        /// 1234567.89f, for example, is stored as 1234567.875, so use a decimal type where exact
        /// amounts matter.
        /// </summary>
        public Nullable<float> sngKinderfreibetrag { get; set; }
        public string strKonfession { get; set; }
        public string memoKrankenkasse { get; set; }
        public string strKrankenkasseNr { get; set; }
        public string strElterneigenschaft { get; set; }
        public string memoBemerkungSV { get; set; }
        /// <summary>
        /// sngFestlohn, sngStundenlohn, sngVWL and sngVWLAG are independent. Nothing here keeps
        /// them consistent with each other.
        /// </summary>
        public Nullable<float> sngFestlohn { get; set; }
        public Nullable<float> sngStundenlohn { get; set; }
        public Nullable<float> sngVWL { get; set; }
        public Nullable<float> sngVWLAG { get; set; }
        public string memoVWL { get; set; }
        public string strIBANVWL { get; set; }
        public string strBICVWL { get; set; }
    }
}
