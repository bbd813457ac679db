/*
 * Carries one row of date, time, duration, subject, person, project and address fields with four
 * optional flags, as plain auto-properties with no behaviour. Only cntNr is non-nullable; unlike
 * the list holders next to it, there is no dateWV, and strDebitNr is present instead.
 */
using System;

namespace CalreVio
{
    public class qryAkt_Fibu_Result
    {
        public int cntNr { get; set; }
        public Nullable<System.DateTime> dateADatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        /// <summary>
        /// dateDauer and datePause hold TimeSpan values despite the date prefix, so a null means no
        /// duration was set, not midnight.
        /// </summary>
        public Nullable<System.TimeSpan> dateDauer { get; set; }
        public Nullable<System.TimeSpan> datePause { get; set; }
        public string strBetreff { get; set; }
        public string strAP { get; set; }
        public string Bearbeiter { get; set; }
        public string strKuerzel { get; set; }
        public string strProjekt { get; set; }
        public Nullable<bool> boolErl { get; set; }
        public Nullable<bool> boolBer { get; set; }
        public Nullable<bool> boolRE { get; set; }
        public Nullable<bool> boolFB { get; set; }
        public Nullable<int> lngNrAdr { get; set; }
        public Nullable<int> lngNrAdrAP { get; set; }
        public string strEntryID { get; set; }
        public Nullable<byte> byteEntryIDInfo { get; set; }
        public string strMatchcode { get; set; }
        public string strDebitNr { get; set; }
        public string strTitel { get; set; }
    }
}
