/*
 * Mutable data class in which prices are decimal, while lngPreisEinh and lngMwSt are nullable
 * ints.
 */
using System;

namespace CalreVio
{
    public class tblStammArtikel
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
        /// decRohertrag and decRohertragProz are stored values: with decPreis 100 and decEKPreis
        /// 60, nothing here sets decRohertrag to 40.
        /// </summary>
        public Nullable<decimal> decRohertrag { get; set; }
        public Nullable<decimal> decRohertragProz { get; set; }
    }
}
