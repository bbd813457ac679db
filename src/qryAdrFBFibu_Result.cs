/*
 * Holds one row of the qryAdrFBFibu result, yearly course accounting of an address. It covers
 * sums, instalments and turnover, with the year kept as text. Address and both area numbers are
 * required ints; the amounts and dates may be null.
 */
namespace CalreVio
{
    using System;

    /// <summary>
    /// Course accounting row of an address: the columns of tblAdrFBFibu.
    /// </summary>
    public partial class qryAdrFBFibu_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrBer1 { get; set; }
        public int lngNrBer2 { get; set; }
        public string strJahr { get; set; }
        public Nullable<int> intDauer { get; set; }
        public Nullable<decimal> decVerSumme { get; set; }
        public Nullable<decimal> decZwp { get; set; }
        public Nullable<System.DateTime> dateZwp { get; set; }
        public Nullable<decimal> decPruefung { get; set; }
        public Nullable<System.DateTime> datePruefung { get; set; }
        public Nullable<System.DateTime> dateLetzte { get; set; }
        /// <summary>
        /// Four instalments each pair a due text (strRateNAm), not a date, with a nullable amount;
        /// decRateMtl is a separate monthly amount.
        /// </summary>
        public string strRate1Am { get; set; }
        public Nullable<decimal> decRate1 { get; set; }
        public string strRate2Am { get; set; }
        public Nullable<decimal> decRate2 { get; set; }
        public string strRate3Am { get; set; }
        public Nullable<decimal> decRate3 { get; set; }
        public string strRate4Am { get; set; }
        public Nullable<decimal> decRate4 { get; set; }
        public Nullable<decimal> decRateMtl { get; set; }
        public Nullable<decimal> decUmsatz { get; set; }
        public string memoBemerkung1 { get; set; }
        public Nullable<int> lngNrKurs { get; set; }
    }
}
