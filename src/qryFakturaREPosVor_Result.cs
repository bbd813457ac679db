/*
 * Holds a line with a description, an integer quantity, a decimal price, an address number, a text
 * named strDozenten, a date, start and end times, a duration and an area.
 */
using System;

namespace CalreVio
{
    public partial class qryFakturaREPosVor_Result
    {

        public int cntNr { get; set; }

        public string Bezeichnung { get; set; }

        public Nullable<int> Menge { get; set; }

        public Nullable<decimal> Preis { get; set; }

        public Nullable<int> lngNrAdr { get; set; }

        public string strDozenten { get; set; }

        public Nullable<System.DateTime> Datum { get; set; }

        public Nullable<System.DateTime> AZeit { get; set; }

        public Nullable<System.DateTime> EZeit { get; set; }

        /// <summary>
        /// Dauer is a TimeSpan while AZeit and EZeit are DateTime. The class does not compute one
        /// from the others.
        /// </summary>
        public Nullable<System.TimeSpan> Dauer { get; set; }

        public string Bereich { get; set; }

    }
}
