/*
 * Holds two strings, eight nullable bool flags and strColor. Each flag is separate, so setting
 * boolMailAn does not affect boolMailEx or any other flag.
 */
using System;

namespace CalreVio
{
    public class tblStammKontaktart
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strKuerzel { get; set; }
        public string strKontaktart { get; set; }
        public Nullable<bool> boolBriefEx { get; set; }
        public Nullable<bool> boolMailAn { get; set; }
        public Nullable<bool> boolMailEx { get; set; }
        public Nullable<bool> boolTelAn { get; set; }
        public Nullable<bool> boolTelEx { get; set; }
        public Nullable<bool> boolFB { get; set; }
        public Nullable<bool> boolStd { get; set; }
        public Nullable<bool> boolCal { get; set; }
        /// <summary>
        /// strColor is kept as text; the class does not parse it or check its format.
        /// </summary>
        public string strColor { get; set; }
    }
}
