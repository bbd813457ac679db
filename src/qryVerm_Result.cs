/*
 * Holds one list row that combines the AG, Sped and AN parts with stored totals, flags and a
 * count. It overlaps heavily with qryVermRohertrag_Result but lacks dateKW. It adds document
 * number strings, Sped weight fields, name and street fields for ANAbl, and the Vorg totals. Every
 * member is a plain auto-property, so no value is derived from another.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryVerm_Result
    {
        /// <summary>
        /// strKW is the only KW field in this row, so date logic has only this string to work with.
        /// </summary>
        public string strKW { get; set; }
        public string strTitel { get; set; }
        public Nullable<int> intDispoNr { get; set; }
        public string strAVVNr { get; set; }
        public Nullable<int> lngNrAG { get; set; }
        public string McAG { get; set; }
        public Nullable<int> lngNrAGBel { get; set; }
        public string strAGBelStrasseOrt { get; set; }
        /// <summary>
        /// dateAGBelAbhA and dateAGBelAbhE are independent DateTime? values with no order check,
        /// and so are the ANAbl date pairs below.
        /// </summary>
        public Nullable<System.DateTime> dateAGBelAbhA { get; set; }
        public Nullable<System.DateTime> dateAGBelAbhE { get; set; }
        public Nullable<decimal> decAGPreis { get; set; }
        public string strAGPreisEinh { get; set; }
        public Nullable<decimal> decAGGew { get; set; }
        public string strAGGewEinh { get; set; }
        public string strAGRENr { get; set; }
        public string strAGBelegNr { get; set; }
        public string strAVVKD { get; set; }
        /// <summary>
        /// boolSpedVerk is a three-state flag with no matching date in this row.
        /// </summary>
        public Nullable<bool> boolSpedVerk { get; set; }
        public Nullable<int> lngNrSped { get; set; }
        public string McSped { get; set; }
        /// <summary>
        /// Here the Sped part carries a weight with its unit, unlike qryVermRohertrag_Result.
        /// </summary>
        public Nullable<decimal> decSpedGew { get; set; }
        public Nullable<decimal> decSpedPreis { get; set; }
        public string strSpedGewEinh { get; set; }
        public string strSpedPreisEinh { get; set; }
        public string strSpedRENr { get; set; }
        public Nullable<int> lngNrAN { get; set; }
        public string McAN { get; set; }
        /// <summary>
        /// Only ANAbl has name and street fields in this row. The other parties appear by number
        /// and Mc string, and AGBel appears only as strAGBelStrasseOrt.
        /// </summary>
        public Nullable<int> lngNrANAbl { get; set; }
        public string strANAblNameA { get; set; }
        public string strANAblStrasse { get; set; }
        public string strANAblStrassePLZ { get; set; }
        public string strANAblStrasseOrt { get; set; }
        public Nullable<System.DateTime> dateANAblLiefA { get; set; }
        public Nullable<System.DateTime> dateANAblLiefE { get; set; }
        public Nullable<decimal> decANPreis { get; set; }
        public string strANPreisEinh { get; set; }
        public Nullable<decimal> decANGew { get; set; }
        public string strANGewEinh { get; set; }
        public string strANRENr { get; set; }
        public string strANBelegNr { get; set; }
        public Nullable<bool> boolCopy { get; set; }
        /// <summary>
        /// cntNr is the only non-nullable value-type property, so it reads 0 on a new instance.
        /// </summary>
        public int cntNr { get; set; }
        public string strColor { get; set; }
        public Nullable<bool> boolStorno { get; set; }
        /// <summary>
        /// The totals come in Summe and SummePos pairs for AG, Sped and AN. Lifted subtraction such
        /// as decAGSumme - decANSumme gives null if either side is null.
        /// </summary>
        public Nullable<decimal> decAGSumme { get; set; }
        public Nullable<decimal> decAGSummePos { get; set; }
        public Nullable<decimal> decSpedSumme { get; set; }
        public Nullable<decimal> decSpedSummePos { get; set; }
        public Nullable<decimal> decANSumme { get; set; }
        public Nullable<decimal> decANSummePos { get; set; }
        /// <summary>
        /// decVorgGewicht and decVorgPreis are stored decimals of their own, and no property here
        /// adds them up from the per-party weights or prices.
        /// </summary>
        public Nullable<decimal> decVorgGewicht { get; set; }
        public Nullable<decimal> decVorgPreis { get; set; }
        /// <summary>
        /// AnzAkt is a nullable count. Reading it with GetValueOrDefault() makes a missing value
        /// count as 0.
        /// </summary>
        public Nullable<int> AnzAkt { get; set; }
    }
}
