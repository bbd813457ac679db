/*
 * Carries one result row with two required integer keys, a text code, and nullable flags, a date
 * and a count. Readers must handle null apart from false or zero.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammFBTermDoz_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        /// <summary>
        /// Null here means no second value, not zero. Check HasValue before reading Value, which
        /// throws when null.
        /// </summary>
        public Nullable<int> lngNrAdrAP { get; set; }
        public string strMatchcode { get; set; }
        public Nullable<bool> boolVertrag { get; set; }
        public Nullable<bool> boolBerechnet { get; set; }
        public Nullable<System.DateTime> dateBerechnet { get; set; }
        public Nullable<int> intUEDoz { get; set; }
    }
}
