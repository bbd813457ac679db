/*
 * Plain holder with cntNr, two optional DateTime values, strBetreff and Art; unset dates read
 * null.
 */
using System;

namespace CalreVio
{
    public class qryAkt_Erinnerung_Result
    {
        public int cntNr { get; set; }
        public Nullable<System.DateTime> dateADatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public string strBetreff { get; set; }
        public string Art { get; set; }
    }
}
