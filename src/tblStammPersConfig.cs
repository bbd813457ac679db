/*
 * lngUser is a non-nullable int defaulting to 0, and boolPfad is a nullable flag the class never
 * acts on.
 */
using System;

namespace CalreVio
{
    public class tblStammPersConfig
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngUser { get; set; }
        public string strBeschreibung { get; set; }
        public string strInfo1 { get; set; }
        public string strInfo2 { get; set; }
        public Nullable<bool> boolPfad { get; set; }
        public string memoBemerkung1 { get; set; }
    }
}
