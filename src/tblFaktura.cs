/*
 * Plain data class of mutable auto-properties with no logic, validation or links to other types.
 * Address parts, document numbers, dates and status flags are all independent values. Any
 * agreement between them, such as between boolStorno and dateStorno, has to be kept by whatever
 * code sets them.
 */
using System;

namespace CalreVio
{
    public class tblFaktura
    {
        /// <summary>
        /// Byte array that starts as null; nothing in the class fills, copies or compares it.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public Nullable<int> lngNrAdr { get; set; }
        public string strBelegArt { get; set; }
        public string strBelegNr { get; set; }
        public Nullable<System.DateTime> dateBelegDatum { get; set; }
        public Nullable<System.DateTime> dateBelegBez { get; set; }
        public string strDebitNr { get; set; }
        public string strNameA { get; set; }
        public string strNameB { get; set; }
        public string strNameC { get; set; }
        public string strVorname { get; set; }
        public string strNachname { get; set; }
        public string strStrasse { get; set; }
        public string strStrasseLand { get; set; }
        public string strStrassePLZ { get; set; }
        public string strStrasseOrt { get; set; }
        public string strTitel { get; set; }
        public string strZahlZiel { get; set; }
        public string strVersandart { get; set; }
        public string strZeitraum { get; set; }
        /// <summary>
        /// Nullable bool has three states (null, false, true), so an unset value differs from
        /// false, and dateStorno is not set or cleared along with it.
        /// </summary>
        public Nullable<bool> boolStorno { get; set; }
        public Nullable<System.DateTime> dateStorno { get; set; }
        public string strBereich { get; set; }
        public Nullable<System.DateTime> dateDruckDatum { get; set; }
        public Nullable<int> intWdh { get; set; }
        public Nullable<System.DateTime> dateWdh { get; set; }
        public string strWdh { get; set; }
    }
}
