/*
 * intPlaetze is a nullable int with no lower bound, so 0 or negative values are accepted.
 */
using System;

namespace CalreVio
{
    public class tblStammFBRaum
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strRaumNr { get; set; }
        public string strBezeichnung { get; set; }
        public Nullable<int> intPlaetze { get; set; }
    }
}
