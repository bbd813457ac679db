/*
 * Mutable data class with no logic or checks. Besides a non-nullable lngUser, it has nullable
 * dates, many strings and several nullable float amounts, all set independently.
 */
using System;

namespace CalreVio
{
    public class tblStammPersStamm
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngUser { get; set; }
        public Nullable<System.DateTime> dateAEintritt { get; set; }
        /// <summary>
        /// dateAEnde is not compared with dateAEintritt, so an end before the start is accepted.
        /// </summary>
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
        /// <summary>
        /// strIBAN, strBIC and their VWL counterparts are plain strings with no format check.
        /// </summary>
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
        /// The sng fields are Nullable&lt;float&gt;: single precision with about seven significant
        /// digits, so a value such as 0.1 is held only approximately, unlike the decimal amounts in
        /// other classes.
        /// </summary>
        public Nullable<float> sngKinderfreibetrag { get; set; }
        public string strKonfession { get; set; }
        public string memoKrankenkasse { get; set; }
        public string strKrankenkasseNr { get; set; }
        public string strElterneigenschaft { get; set; }
        public string memoBemerkungSV { get; set; }
        public Nullable<float> sngFestlohn { get; set; }
        public Nullable<float> sngStundenlohn { get; set; }
        /// <summary>
        /// sngVWL and sngVWLAG are separate values; the class neither sums them nor derives one
        /// from the other.
        /// </summary>
        public Nullable<float> sngVWL { get; set; }
        public Nullable<float> sngVWLAG { get; set; }
        public string memoVWL { get; set; }
        public string strIBANVWL { get; set; }
        public string strBICVWL { get; set; }
    }
}
