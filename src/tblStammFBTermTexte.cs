/*
 * dateAend is a plain nullable DateTime that the class does not update when strTitel or
 * memoBeschreibung change.
 */
using System;

namespace CalreVio
{
    public class tblStammFBTermTexte
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strTitel { get; set; }
        public string memoBeschreibung { get; set; }
        public Nullable<System.DateTime> dateAend { get; set; }
        public Nullable<bool> boolArchiv { get; set; }
    }
}
