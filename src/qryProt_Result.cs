/*
 * Holds a date with start and end times, group, user and two project numbers, an archive flag, a
 * title and a memo. Every member except cntNr is optional.
 */
using System;

namespace CalreVio
{
    public partial class qryProt_Result
    {

        public int cntNr { get; set; }

        public Nullable<System.DateTime> dateADatum { get; set; }

        public Nullable<System.DateTime> dateAZeit { get; set; }

        public Nullable<System.DateTime> dateEZeit { get; set; }

        public Nullable<int> lngGrp { get; set; }

        public Nullable<int> lngUser { get; set; }

        public Nullable<int> lngProj1 { get; set; }

        public Nullable<int> lngProj2 { get; set; }

        public Nullable<bool> boolArchiv { get; set; }

        public string strTitel { get; set; }

        public string memoBemerkung1 { get; set; }

    }
}
