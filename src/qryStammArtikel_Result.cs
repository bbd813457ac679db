/*
 * Holds an article record with a code, two flags, two titles, a price with unit and tax numbers,
 * description and remark memos, an area text, a purchase price and two margin values.
 */
using System;

namespace CalreVio
{
    public partial class qryStammArtikel_Result
    {

        public byte[] SSMA_TimeStamp { get; set; }

        public int cntNr { get; set; }

        public string strArtNr { get; set; }

        public Nullable<bool> boolStd { get; set; }

        public Nullable<bool> boolZeit { get; set; }

        public string strTitel1 { get; set; }

        public string strTitel2 { get; set; }

        public Nullable<decimal> decPreis { get; set; }

        public Nullable<int> lngPreisEinh { get; set; }

        public Nullable<int> lngMwSt { get; set; }

        public string memoBeschreibung { get; set; }

        public string memoBemerkung { get; set; }

        public string strArtBereich { get; set; }

        public Nullable<decimal> decEKPreis { get; set; }

        /// <summary>
        /// decRohertrag and decRohertragProz are stored values. This class does not compute them
        /// from decPreis and decEKPreis.
        /// </summary>
        public Nullable<decimal> decRohertrag { get; set; }

        public Nullable<decimal> decRohertragProz { get; set; }

    }
}
