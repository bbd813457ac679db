/*
 * Holds a non-nullable lngNrTerm, twenty nullable int answers and two memo strings, with no logic
 * linking them.
 */
using System;

namespace CalreVio
{
    public class tblStammFBTermFeedback
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrTerm { get; set; }
        /// <summary>
        /// The twenty intFrage fields have no range check, so any int or null is accepted; null
        /// keeps an unset field distinct from 0, and code that averages them counting null as 0
        /// gets 2 from 4 and null instead of 4.
        /// </summary>
        public Nullable<int> intFrage01 { get; set; }
        public Nullable<int> intFrage02 { get; set; }
        public Nullable<int> intFrage03 { get; set; }
        public Nullable<int> intFrage04 { get; set; }
        public Nullable<int> intFrage05 { get; set; }
        public Nullable<int> intFrage06 { get; set; }
        public Nullable<int> intFrage07 { get; set; }
        public Nullable<int> intFrage08 { get; set; }
        public Nullable<int> intFrage09 { get; set; }
        public Nullable<int> intFrage10 { get; set; }
        public Nullable<int> intFrage11 { get; set; }
        public Nullable<int> intFrage12 { get; set; }
        public Nullable<int> intFrage13 { get; set; }
        public Nullable<int> intFrage14 { get; set; }
        public Nullable<int> intFrage15 { get; set; }
        public Nullable<int> intFrage16 { get; set; }
        public Nullable<int> intFrage17 { get; set; }
        public Nullable<int> intFrage18 { get; set; }
        public Nullable<int> intFrage19 { get; set; }
        public Nullable<int> intFrage20 { get; set; }
        /// <summary>
        /// memoBemerkung1 and memoBemerkung2 are free strings with no length limit in the class.
        /// </summary>
        public string memoBemerkung1 { get; set; }
        public string memoBemerkung2 { get; set; }
    }
}
