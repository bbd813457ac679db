/*
 * lngUser and dateADatum are non-nullable and default to 0 and DateTime.MinValue; the remaining
 * times and totals may be null.
 */
using System;

namespace CalreVio
{
    public class tblStammPersAZeit
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngUser { get; set; }
        public System.DateTime dateADatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public Nullable<System.DateTime> datePause { get; set; }
        /// <summary>
        /// dateGesamt is a stored TimeSpan, not computed: with dateAZeit 8:00 and dateEZeit 16:00
        /// it stays null until something sets it.
        /// </summary>
        public Nullable<System.TimeSpan> dateGesamt { get; set; }
        public Nullable<int> lngProjekt { get; set; }
        public string memoBemerkung1 { get; set; }
        public Nullable<bool> boolArchiv { get; set; }
    }
}
