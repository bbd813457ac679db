/*
 * Carries one result row for an item: a barcode, title and subtitle, several descriptive strings,
 * two optional decimal amounts, an optional date, long texts and the strPfadBild string.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammLeihartikel_Result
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
        /// <summary>
        /// strSeiten and strErschJahr are strings, so numeric sorting or arithmetic needs parsing
        /// first. As text, "9" sorts after "10".
        /// </summary>
        public string strSeiten { get; set; }
        public string strErschJahr { get; set; }
        public string strStandort { get; set; }
        /// <summary>
        /// decimal avoids binary rounding, so 0.1m + 0.2m equals 0.3m exactly.
        /// </summary>
        public Nullable<decimal> decLeihPreis { get; set; }
        public Nullable<System.DateTime> dateAnsch { get; set; }
        public Nullable<decimal> decAnschPreis { get; set; }
        public string strInfoLeih { get; set; }
        public string memoSchlagwoerter { get; set; }
        public string memoBemerkung1 { get; set; }
        public string strPfadBild { get; set; }
    }
}
