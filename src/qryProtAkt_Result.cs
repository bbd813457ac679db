/*
 * Carries a record with a date and its start and end times, a duration and a pause, a follow-up
 * date, and subject, contact, editor, short code and project texts. It also has four optional
 * flags, two address numbers, an entry id text with an info byte, a code and a title.
 */
using System;

namespace CalreVio
{
    public partial class qryProtAkt_Result
    {

        public int cntNr { get; set; }

        public Nullable<System.DateTime> dateADatum { get; set; }

        public Nullable<System.DateTime> dateAZeit { get; set; }

        public Nullable<System.DateTime> dateEZeit { get; set; }

        /// <summary>
        /// dateDauer and datePause are TimeSpan despite their date prefix. Neither is derived from
        /// the start and end times.
        /// </summary>
        public Nullable<System.TimeSpan> dateDauer { get; set; }

        public Nullable<System.TimeSpan> datePause { get; set; }

        public Nullable<System.DateTime> dateWV { get; set; }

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

        public string strTitel { get; set; }

    }
}
