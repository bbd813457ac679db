/*
 * Holds one flat record with no logic. lngNrAdr, lngNrAdrAP and boolSelect are non-nullable,
 * dateGebDatum is the only Nullable, and every other property is a string.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdr_ListeAusw_Result
    {
        /// <summary>
        /// lngNrAdr and lngNrAdrAP read 0 when unset, so 0 cannot be told apart from a missing
        /// value.
        /// </summary>
        public int lngNrAdr { get; set; }
        public int lngNrAdrAP { get; set; }
        public string strNrInt { get; set; }
        public string strKDNr { get; set; }
        public string strMatchcode { get; set; }
        public string strNameA { get; set; }
        public string strNameB { get; set; }
        public string strNameC { get; set; }
        public string strTitel { get; set; }
        public string strAnrede { get; set; }
        public string strVorname { get; set; }
        public string strNachname { get; set; }
        public string strStrasse { get; set; }
        public string strStrasseLand { get; set; }
        public string strStrassePLZ { get; set; }
        public string strStrasseOrt { get; set; }
        public string strBriefanrede { get; set; }
        public string strKreditNr { get; set; }
        public string strDebitNr { get; set; }
        public string strTel1 { get; set; }
        public string strTel2 { get; set; }
        public string strTel3 { get; set; }
        public string strTelefax1 { get; set; }
        public string strEmail1 { get; set; }
        /// <summary>
        /// The only nullable value here; a missing date reads null rather than a default DateTime.
        /// </summary>
        public Nullable<System.DateTime> dateGebDatum { get; set; }
        public string strGebOrt { get; set; }
        public string Bereich { get; set; }
        /// <summary>
        /// A plain bool that is false by default; it can be set on each instance without affecting
        /// any other property.
        /// </summary>
        public bool boolSelect { get; set; }
    }
}
