/*
 * Holds a text code, address parts, a combined address text, a date with start and end times, a
 * whole-number distance and an optional flag. It has no cntNr member.
 */
using System;

namespace CalreVio
{
    public partial class qryPersFB_Result
    {

        public string strMatchcode { get; set; }

        public string strStrasse { get; set; }

        public string strStrassePLZ { get; set; }

        public string strStrasseOrt { get; set; }

        public string strAnschrift { get; set; }

        public Nullable<System.DateTime> dateADatum { get; set; }

        public Nullable<System.DateTime> dateAZeit { get; set; }

        public Nullable<System.DateTime> dateEZeit { get; set; }

        public Nullable<int> intKmEntf { get; set; }

        public Nullable<bool> boolFBZur { get; set; }

    }
}
