/*
 * Carries one line item. It holds a link number to a parent document, an article code and
 * description, a quantity and unit, unit, discounted and total prices, and a tax rate and tax
 * amount. It also has a date with start and end times, a position, area fields, and purchase price
 * and margin figures per unit and in total. No amount is derived here, and each one is set on its
 * own.
 */
using System;

namespace CalreVio
{
    public partial class qryFakturaBelegePos_Result
    {

        /// <summary>
        /// A byte array that may be null. This class never reads or interprets its contents.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }

        public int cntNr { get; set; }

        public Nullable<int> lngNrBeleg { get; set; }

        public string strArtNr { get; set; }

        public string memoBezeichnung { get; set; }

        public Nullable<decimal> decMenge { get; set; }

        public string strEinheit { get; set; }

        public Nullable<decimal> decPreisE { get; set; }

        public Nullable<decimal> decPreisERab { get; set; }

        public Nullable<decimal> decPreisG { get; set; }

        public Nullable<decimal> decMwSt { get; set; }

        public Nullable<decimal> decMwStBetrag { get; set; }

        public Nullable<System.DateTime> dateADatum { get; set; }

        /// <summary>
        /// Start and end times use DateTime, not TimeSpan, so each also carries a date part.
        /// </summary>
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

        /// <summary>
        /// A plain decimal. This class does not fix whether it holds a fraction or a whole
        /// percentage.
        /// </summary>
        public Nullable<decimal> decRohertragProz { get; set; }

    }
}
