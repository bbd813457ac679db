/*
 * Carries one result row with a record key, a second integer reference in lngNrTerm, twenty
 * numbered nullable integers intFrage01 to intFrage20 and two free-text strings. Nothing groups or
 * totals the numbered values, so any sum or average over them has to be built by the caller,
 * member by member.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammFBTermFeedback_Result
    {
        public int cntNr { get; set; }
        public int lngNrTerm { get; set; }
        /// <summary>
        /// Each numbered value may be null. An average should count only the values that are set:
        /// with 4 and 2 set and the other eighteen null, the average is 3, while dividing by all
        /// twenty gives 0.3.
        /// </summary>
        public Nullable<int> intFrage01 { get; set; }
        public Nullable<int> intFrage02 { get; set; }
        public Nullable<int> intFrage03 { get; set; }
        public Nullable<int> intFrage04 { get; set; }
        public Nullable<int> intFrage05 { get; set; }
        public Nullable<int> intFrage06 { get; set; }
        public Nullable<int> intFrage07 { get; set; }
        public Nullable<int> intFrage08 { get; set; }
        public Nullable<int> intFrage09 { get; set; }
        public Nullable<int> intFrage10 { get; set; }
        public Nullable<int> intFrage11 { get; set; }
        public Nullable<int> intFrage12 { get; set; }
        public Nullable<int> intFrage13 { get; set; }
        public Nullable<int> intFrage14 { get; set; }
        public Nullable<int> intFrage15 { get; set; }
        public Nullable<int> intFrage16 { get; set; }
        public Nullable<int> intFrage17 { get; set; }
        public Nullable<int> intFrage18 { get; set; }
        public Nullable<int> intFrage19 { get; set; }
        public Nullable<int> intFrage20 { get; set; }
        public string memoBemerkung1 { get; set; }
        public string memoBemerkung2 { get; set; }
    }
}
