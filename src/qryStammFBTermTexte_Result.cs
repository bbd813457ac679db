/*
 * Carries one result row with an integer key, a title, a long text, an optional change date, an
 * optional archive flag and a byte-array timestamp.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammFBTermTexte_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strTitel { get; set; }
        public string memoBeschreibung { get; set; }
        public Nullable<System.DateTime> dateAend { get; set; }
        public Nullable<bool> boolArchiv { get; set; }
    }
}
