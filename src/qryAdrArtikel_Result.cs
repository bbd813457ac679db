/*
 * Holds one row of the qryAdrArtikel result, an article's price for one address, with nullable
 * values wherever the column may be empty.
 */
namespace CalreVio
{
    using System;

    /// <summary>
    /// Article price of an address: the columns of tblStammArtikelAdrPreis.
    /// </summary>
    public partial class qryAdrArtikel_Result
    {
        public int cntNr { get; set; }
        public int lngNrArt { get; set; }
        public int lngNrAdr { get; set; }
        public Nullable<System.DateTime> dateAend { get; set; }
        public string strTitel1 { get; set; }
        /// <summary>
        /// Each measure (price, bulk weight, net weight, volume) is a nullable decimal followed by
        /// a nullable int unit number.
        /// </summary>
        public Nullable<decimal> decPreis { get; set; }
        public Nullable<int> lngPreisEinh { get; set; }
        public Nullable<decimal> decSchuettGew { get; set; }
        public Nullable<int> lngSchuettGewEinh { get; set; }
        public Nullable<decimal> decNettoGew { get; set; }
        public Nullable<int> lngNettoGewEinh { get; set; }
        public Nullable<decimal> decVolumen { get; set; }
        public Nullable<int> lngVolumenEinh { get; set; }
        public Nullable<int> lngMwSt { get; set; }
        public string memoArtInfo { get; set; }
        public string memoBeschreibung { get; set; }
        public string memoSpezifikation { get; set; }
        public string memoBemerkung { get; set; }
        /// <summary>
        /// dateVon and dateBis form an optional range, and either end may be null.
        /// </summary>
        public Nullable<System.DateTime> dateVon { get; set; }
        public Nullable<System.DateTime> dateBis { get; set; }
    }
}
