/*
 * Mutable data class whose dates, flags and counters are set independently, with no checks between
 * them.
 */
using System;

namespace CalreVio
{
    public class tblLeihverkehr
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public Nullable<int> lngNrAdr { get; set; }
        public Nullable<int> lngNrLeihArt { get; set; }
        public string strBenutzerAlt { get; set; }
        public Nullable<int> lngBenutzer { get; set; }
        public Nullable<System.DateTime> dateVormerkung { get; set; }
        public Nullable<System.DateTime> dateBeginn { get; set; }
        /// <summary>
        /// dateEnde is not compared with dateBeginn, so an end before the start is accepted.
        /// </summary>
        public Nullable<System.DateTime> dateEnde { get; set; }
        public Nullable<bool> boolAusgeliehen { get; set; }
        public Nullable<bool> boolVorgemerkt { get; set; }
        /// <summary>
        /// Nullable byte, so byteMahnstufe holds null or a value from 0 to 255.
        /// </summary>
        public Nullable<byte> byteMahnstufe { get; set; }
        public Nullable<System.DateTime> dateMahnung { get; set; }
    }
}
