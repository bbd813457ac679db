/*
 * Carries one row of date, time, subject, person, project and address fields plus several optional
 * flags, as auto-properties with no behaviour. Every value type except cntNr is nullable, so each
 * bool? can be null, false or true, and each reader must handle the null case. The strings,
 * including strColor and Art, are stored as given, with no checks on their format.
 */
using System;

namespace CalreVio
{
    public class qryAkt_Cal_Result
    {
        public int cntNr { get; set; }
        public Nullable<System.DateTime> Datum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        /// <summary>
        /// dateDauer and datePause are TimeSpan? although named like the DateTime? members above,
        /// so they are durations and are added to times, not compared with them.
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
        public Nullable<bool> boolTag { get; set; }
        public Nullable<int> lngNrAdr { get; set; }
        public Nullable<int> lngNrAdrAP { get; set; }
        public string strEntryID { get; set; }
        public Nullable<byte> byteEntryIDInfo { get; set; }
        public string strMatchcode { get; set; }
        public string strDebitNr { get; set; }
        public string strTitel { get; set; }
        public string strColor { get; set; }
        public string Art { get; set; }
    }
}
