/*
 * Carries one result row with a required date, two optional date-time values, identifying and
 * descriptive strings, two optional integer counts and an optional flag.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammFBTermVerLst_Result
    {
        public int cntNr { get; set; }
        /// <summary>
        /// This member is non-nullable, so an instance never given a value holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public System.DateTime dateDatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public string strVerNr { get; set; }
        public string strStudienjahr { get; set; }
        public string strTitel { get; set; }
        public string strDozenten { get; set; }
        public Nullable<int> intUE { get; set; }
        public Nullable<int> intUEDoz { get; set; }
        public Nullable<bool> boolVertrag { get; set; }
    }
}
