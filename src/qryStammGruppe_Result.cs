/*
 * Carries one result row with an integer key, title and strOrdner strings, an optional archive
 * flag, two optional integers and a byte-array timestamp.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammGruppe_Result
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
