/*
 * boolVorname and boolNachname are independent nullable flags that the class neither reads nor
 * combines with strAnrede.
 */
using System;

namespace CalreVio
{
    public class tblStammAnreden
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strKuerzel { get; set; }
        public string strAnrede { get; set; }
        public Nullable<bool> boolVorname { get; set; }
        public Nullable<bool> boolNachname { get; set; }
    }
}
