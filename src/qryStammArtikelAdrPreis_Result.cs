/*
 * Carries a price record tied to one article number and one address number. It holds a change
 * date, a title, and a price, bulk weight, net weight and volume, each paired with an int unit
 * number. It also has a tax number, four memo texts, a date range and a text code.
 */
using System;

namespace CalreVio
{
    public partial class qryStammArtikelAdrPreis_Result
    {

        public byte[] SSMA_TimeStamp { get; set; }

        public int cntNr { get; set; }

        public int lngNrArt { get; set; }

        public int lngNrAdr { get; set; }

        public Nullable<System.DateTime> dateAend { get; set; }

        public string strTitel1 { get; set; }

        public Nullable<decimal> decPreis { get; set; }

        /// <summary>
        /// Units are int values kept apart from their amounts. The types allow an amount to be
        /// present while its unit is null.
        /// </summary>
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
        /// Nothing here places dateVon before dateBis, and each is set on its own.
        /// </summary>
        public Nullable<System.DateTime> dateVon { get; set; }

        public Nullable<System.DateTime> dateBis { get; set; }

        public string strMatchcode { get; set; }

    }
}
