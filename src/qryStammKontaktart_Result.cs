/*
 * Carries one result row with an integer key, a short code, a name, a colour string and eight
 * nullable flags.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammKontaktart_Result
    {
        public int cntNr { get; set; }
        public string strKuerzel { get; set; }
        public string strKontaktart { get; set; }
        /// <summary>
        /// The eight flags are independent bool? values, so any mix, including all null, can occur.
        /// Compare with == true so that null counts as false.
        /// </summary>
        public Nullable<bool> boolBriefEx { get; set; }
        public Nullable<bool> boolMailAn { get; set; }
        public Nullable<bool> boolMailEx { get; set; }
        public Nullable<bool> boolTelAn { get; set; }
        public Nullable<bool> boolTelEx { get; set; }
        public Nullable<bool> boolFB { get; set; }
        public Nullable<bool> boolStd { get; set; }
        public Nullable<bool> boolCal { get; set; }
        public string strColor { get; set; }
    }
}
