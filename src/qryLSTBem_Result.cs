/*
 * Holds a number, a subject text, an optional archive flag and a required address number. Unset
 * ints read as 0.
 */
using System;

namespace CalreVio
{
    public partial class qryLSTBem_Result
    {

        public int cntNr { get; set; }

        public string Betreff { get; set; }

        public Nullable<bool> boolArchiv { get; set; }

        public int lngNrAdr { get; set; }

    }
}
