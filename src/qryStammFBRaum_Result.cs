/*
 * Holds a room number text, a description and an optional seat count held as a nullable int.
 */
using System;

namespace CalreVio
{
    public partial class qryStammFBRaum_Result
    {

        public byte[] SSMA_TimeStamp { get; set; }

        public int cntNr { get; set; }

        public string strRaumNr { get; set; }

        public string strBezeichnung { get; set; }

        public Nullable<int> intPlaetze { get; set; }

    }
}
