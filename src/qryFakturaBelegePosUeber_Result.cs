using System;

namespace CalreVio
{
    public partial class qryFakturaBelegePosUeber_Result
    {

        /// <summary>
        /// Only cntNr is non-nullable; prices and rate may be null.
        /// </summary>
        public int cntNr { get; set; }

        public string strArtNr { get; set; }

        public string strTitel1 { get; set; }

        /// <summary>
        /// The sale and purchase prices are separate nullable decimals.
        /// </summary>
        public Nullable<decimal> decPreis { get; set; }

        public Nullable<decimal> decEKPreis { get; set; }

        public string Einheit { get; set; }

        public Nullable<decimal> decSatz { get; set; }

        public string memoBeschreibung { get; set; }

        public string strArtBereich { get; set; }

    }
}
