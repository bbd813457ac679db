/*
 * Plain holder for cntNr, optional start date and time, a TimeSpan? duration, an optional end time
 * and strBetreff, with no logic linking them.
 */
using System;

namespace CalreVio
{
    public class qryAkt_Timer_Result
    {
        public int cntNr { get; set; }
        public Nullable<System.DateTime> dateADatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.TimeSpan> dateDauer { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public string strBetreff { get; set; }
    }
}
