/*
 * Holds one row that carries a subset of the qryVermDetail_Result fields for the AG, Sped and AN
 * parties, together with strTitel, strColor and two flags. For each party it stores a number, a Mc
 * string, a place, dates, a price, stored totals and, for AG and AN, a weight with its unit. No
 * property holds a difference between the parties' amounts. Code that compares them must compute
 * that itself and handle null on each side.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryVermRohertrag_Result
    {
        public string strKW { get; set; }
        /// <summary>
        /// dateKW sits beside strKW, and nothing here keeps the two consistent.
        /// </summary>
        public Nullable<System.DateTime> dateKW { get; set; }
        public string strTitel { get; set; }
        public Nullable<int> intDispoNr { get; set; }
        public Nullable<int> lngNrAG { get; set; }
        /// <summary>
        /// McAG, McSped and McAN are plain strings held next to the nullable numbers lngNrAG,
        /// lngNrSped and lngNrAN.
        /// </summary>
        public string McAG { get; set; }
        public Nullable<int> lngNrAGBel { get; set; }
        public string strAGBelStrasseOrt { get; set; }
        /// <summary>
        /// The AG and AN date pairs are independent DateTime? values, and neither pair is checked
        /// for order.
        /// </summary>
        public Nullable<System.DateTime> dateAGBelAbhA { get; set; }
        public Nullable<System.DateTime> dateAGBelAbhE { get; set; }
        public Nullable<decimal> decAGPreis { get; set; }
        /// <summary>
        /// Lifted arithmetic on decimal? returns null when either side is null. For example, a
        /// decAGSumme of 1200 minus a null decANSumme gives null, not 1200, so GetValueOrDefault()
        /// is needed where a missing value should count as 0.
        /// </summary>
        public Nullable<decimal> decAGSumme { get; set; }
        public Nullable<decimal> decAGSummePos { get; set; }
        public Nullable<decimal> decAGGew { get; set; }
        public string strAGGewEinh { get; set; }
        public string strAGRENr { get; set; }
        public string strAVVKD { get; set; }
        public Nullable<int> lngNrSped { get; set; }
        public string McSped { get; set; }
        /// <summary>
        /// The Sped part has a price, a unit and totals but no weight, unlike the AG and AN parts.
        /// </summary>
        public Nullable<decimal> decSpedPreis { get; set; }
        public string strSpedPreisEinh { get; set; }
        public string strSpedRENr { get; set; }
        public Nullable<decimal> decSpedSumme { get; set; }
        public Nullable<decimal> decSpedSummePos { get; set; }
        public Nullable<int> lngNrAN { get; set; }
        public string McAN { get; set; }
        public Nullable<int> lngNrANAbl { get; set; }
        public string strANAblStrasseOrt { get; set; }
        public Nullable<System.DateTime> dateANAblLiefA { get; set; }
        public Nullable<System.DateTime> dateANAblLiefE { get; set; }
        public Nullable<decimal> decANPreis { get; set; }
        public Nullable<decimal> decANSumme { get; set; }
        /// <summary>
        /// decANSummePos and decANSumme are stored separately, so neither one updates the other.
        /// </summary>
        public Nullable<decimal> decANSummePos { get; set; }
        public Nullable<decimal> decANGew { get; set; }
        public string strANGewEinh { get; set; }
        public string strANRENr { get; set; }
        public Nullable<bool> boolCopy { get; set; }
        /// <summary>
        /// cntNr comes near the end of the class, but it is still the only non-nullable value-type
        /// property.
        /// </summary>
        public int cntNr { get; set; }
        /// <summary>
        /// strColor is a plain string next to the boolCopy and boolStorno flags, and nothing here
        /// links it to either flag.
        /// </summary>
        public string strColor { get; set; }
        public Nullable<bool> boolStorno { get; set; }
    }
}
