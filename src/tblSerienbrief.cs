/*
 * lngNrAdr is a non-nullable int defaulting to 0, while lngNrAdrAP, lngUser and boolSelect may
 * each be null.
 */
using System;

namespace CalreVio
{
    public class tblSerienbrief
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public Nullable<int> lngNrAdrAP { get; set; }
        public Nullable<int> lngUser { get; set; }
        public Nullable<bool> boolSelect { get; set; }
    }
}
