/*
 * lngNrTerm and lngNrAdr read as 0 until set. boolBerechnet and dateBerechnet are set
 * independently, with no check that they agree.
 */
using System;

namespace CalreVio
{
    public class tblStammFBTermDoz
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrTerm { get; set; }
        public int lngNrAdr { get; set; }
        public Nullable<int> lngNrAdrAP { get; set; }
        public Nullable<bool> boolVertrag { get; set; }
        public Nullable<bool> boolBerechnet { get; set; }
        public Nullable<System.DateTime> dateBerechnet { get; set; }
        public Nullable<int> intUEDoz { get; set; }
    }
}
