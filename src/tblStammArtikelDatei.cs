/*
 * strPfad is a plain string that the class never opens or checks, and lngNrArt is a non-nullable
 * int defaulting to 0.
 */
using System;

namespace CalreVio
{
    public class tblStammArtikelDatei
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrArt { get; set; }
        public Nullable<System.DateTime> dateDatum { get; set; }
        public string strTyp { get; set; }
        public string strBetreff { get; set; }
        public string strPfad { get; set; }
        public Nullable<int> lngUser { get; set; }
    }
}
