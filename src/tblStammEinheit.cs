/*
 * decVorgGewicht and decVorgPreis are nullable decimals, and boolStd is a nullable flag the class
 * does not keep unique across objects.
 */
using System;

namespace CalreVio
{
    public class tblStammEinheit
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strTitel { get; set; }
        public Nullable<decimal> decVorgGewicht { get; set; }
        public Nullable<decimal> decVorgPreis { get; set; }
        public Nullable<bool> boolStd { get; set; }
    }
}
