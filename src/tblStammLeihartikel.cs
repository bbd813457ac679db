/*
 * Mutable data class with no logic. Fields such as strSeiten and strErschJahr are strings, so
 * values are stored as entered and are not parsed as numbers.
 */
using System;

namespace CalreVio
{
    public class tblStammLeihartikel
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strNrBarcode { get; set; }
        public Nullable<int> lngNrBereich { get; set; }
        public string strTitel { get; set; }
        public string strUntertitel { get; set; }
        public string strPers { get; set; }
        public string strISBNEAN { get; set; }
        public string strVerlag { get; set; }
        public string strAusgabe { get; set; }
        public string strSeiten { get; set; }
        public string strErschJahr { get; set; }
        public string strStandort { get; set; }
        /// <summary>
        /// decLeihPreis and decAnschPreis are nullable decimals with no sign or range check.
        /// </summary>
        public Nullable<decimal> decLeihPreis { get; set; }
        public Nullable<System.DateTime> dateAnsch { get; set; }
        public Nullable<decimal> decAnschPreis { get; set; }
        public string strInfoLeih { get; set; }
        public string memoSchlagwoerter { get; set; }
        public string memoBemerkung1 { get; set; }
        /// <summary>
        /// strPfadBild is a plain string; the class never opens or checks the path.
        /// </summary>
        public string strPfadBild { get; set; }
    }
}
