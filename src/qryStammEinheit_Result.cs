/*
 * Holds a unit title with an optional default weight and price and a standard flag. Nothing limits
 * how many units set boolStd.
 */
using System;

namespace CalreVio
{
    public partial class qryStammEinheit_Result
    {

        public byte[] SSMA_TimeStamp { get; set; }

        public int cntNr { get; set; }

        public string strTitel { get; set; }

        public Nullable<decimal> decVorgGewicht { get; set; }

        public Nullable<decimal> decVorgPreis { get; set; }

        public Nullable<bool> boolStd { get; set; }
    }
}
