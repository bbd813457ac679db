/*
 * Holds one line with a week text, a dispatch number, a document number, a price and a quantity
 * each with its own unit text, a sum, a title, an area, a start date and one more text named
 * AVVNr.
 */
using System;

namespace CalreVio
{
    public partial class qryFakturaREPosVerm_Result
    {

        public int cntNr { get; set; }

        public string strKW { get; set; }

        public Nullable<int> intDispoNr { get; set; }

        public string BelegNr { get; set; }

        public Nullable<decimal> Preis { get; set; }

        public string PreisEinh { get; set; }

        public Nullable<decimal> Menge { get; set; }

        public string MengeEinh { get; set; }

        /// <summary>
        /// Summe is stored as given and is not computed from Preis and Menge.
        /// </summary>
        public Nullable<decimal> Summe { get; set; }

        public string Titel { get; set; }

        public string Bereich { get; set; }

        public Nullable<System.DateTime> DatumA { get; set; }

        public string AVVNr { get; set; }

    }
}
