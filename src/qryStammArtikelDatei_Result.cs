/*
 * Holds a file entry for one article number, with a date, a type, a subject, a path text, an
 * optional user number and a byte array.
 */
using System;

namespace CalreVio
{
    public partial class qryStammArtikelDatei_Result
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
