/*
 * Pairs the int key cntNr with decSatz, a nullable decimal that reads null when unset.
 */
using System;

namespace CalreVio
{
    public class qryCBOMwSt_Result
    {
        public int cntNr { get; set; }
        public Nullable<decimal> decSatz { get; set; }
    }
}
