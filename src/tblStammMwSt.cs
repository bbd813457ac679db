/*
 * decSatz is a nullable decimal and boolStd a nullable flag; neither is validated.
 */
using System;

namespace CalreVio
{
    public class tblStammMwSt
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public Nullable<decimal> decSatz { get; set; }
        public Nullable<bool> boolStd { get; set; }
    }
}
