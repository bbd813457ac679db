/*
 * Has the members of the qryFakturaREPosVor result plus a leading text code, strMatchcode. It
 * contains no logic.
 */
using System;

namespace CalreVio
{
    public partial class qryFakturaREPos_Result
    {
        public string strMatchcode { get; set; }

        public int cntNr { get; set; }

        public string Bezeichnung { get; set; }

        /// <summary>
        /// Menge is an int here, unlike the decimal Menge of the qryFakturaREPosVerm result, so it
        /// cannot hold fractional amounts.
        /// </summary>
        public Nullable<int> Menge { get; set; }

        public Nullable<decimal> Preis { get; set; }

        public Nullable<int> lngNrAdr { get; set; }

        public string strDozenten { get; set; }

        public Nullable<System.DateTime> Datum { get; set; }

        public Nullable<System.DateTime> AZeit { get; set; }

        public Nullable<System.DateTime> EZeit { get; set; }

        public Nullable<System.TimeSpan> Dauer { get; set; }

        public string Bereich { get; set; }

    }
}
