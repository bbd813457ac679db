/*
 * boolArchiv, lngArchivGrp and lngArchivTage are independent nullable values, and the class
 * applies none of them.
 */
using System;

namespace CalreVio
{
    public class tblStammGruppe
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strTitel { get; set; }
        public string strOrdner { get; set; }
        public Nullable<bool> boolArchiv { get; set; }
        public Nullable<int> lngArchivGrp { get; set; }
        public Nullable<int> lngArchivTage { get; set; }
    }
}
