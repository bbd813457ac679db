/*
 * Plain data class for one tblFakturaPos object. Its amount fields are decimal, so values such as
 * 0.1 are held exactly, and none of them is derived from another.
 */
using System;

namespace CalreVio
{
    public class tblFakturaPos
    {
        public byte[] SSMA_TimeStamp { get; set; }
        /// <summary>
        /// Non-nullable int, so an unset cntNr reads as 0 while lngNrBeleg reads as null.
        /// </summary>
        public int cntNr { get; set; }
        public Nullable<int> lngNrBeleg { get; set; }
        public string strArtNr { get; set; }
        public string memoBezeichnung { get; set; }
        public Nullable<decimal> decMenge { get; set; }
        public string strEinheit { get; set; }
        public Nullable<decimal> decPreisE { get; set; }
        public Nullable<decimal> decPreisERab { get; set; }
        /// <summary>
        /// decPreisG is stored, not computed: setting decMenge to 2 and decPreisE to 10 leaves it
        /// unchanged rather than making it 20.
        /// </summary>
        public Nullable<decimal> decPreisG { get; set; }
        public Nullable<decimal> decMwSt { get; set; }
        public Nullable<decimal> decMwStBetrag { get; set; }
        public Nullable<System.DateTime> dateADatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public Nullable<int> intPos { get; set; }
        public string strBereich { get; set; }
        public Nullable<int> lngNrBereich { get; set; }
        public string strArtBereich { get; set; }
        public Nullable<decimal> decEKPreisE { get; set; }
        public Nullable<decimal> decRohertragE { get; set; }
        public Nullable<decimal> decEKPreisG { get; set; }
        public Nullable<decimal> decRohertragG { get; set; }
        public Nullable<decimal> decRohertragProz { get; set; }
    }
}
