/*
 * Holds one record with no logic. cntNr is the only non-nullable value, so every other property
 * reads null until it is assigned.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdrFBTerm_Result
    {
        public int cntNr { get; set; }
        public Nullable<int> TermNr { get; set; }
        public string TitelBereich1 { get; set; }
        public string strRubrik { get; set; }
        public string strVerNr { get; set; }
        /// <summary>
        /// dateDatum, dateAZeit and dateEZeit are three independent DateTime? values; the class
        /// neither validates nor relates them.
        /// </summary>
        public Nullable<System.DateTime> dateDatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public string strTitel { get; set; }
        public string strDozenten { get; set; }
        public Nullable<int> intUE { get; set; }
        public Nullable<bool> boolLZ { get; set; }
        /// <summary>
        /// A null decPreis is distinct from 0; adding a null decimal? to another value yields null,
        /// so a total over many instances must decide how to treat null.
        /// </summary>
        public Nullable<decimal> decPreis { get; set; }
        public Nullable<bool> boolBer { get; set; }
        public Nullable<bool> boolAnw { get; set; }
        public Nullable<bool> boolAbw { get; set; }
        public string strBelegArt { get; set; }
        public string strBelegNr { get; set; }
        public Nullable<System.DateTime> dateBelegDatum { get; set; }
        public Nullable<System.DateTime> dateBelegBez { get; set; }
        /// <summary>
        /// Each bool? flag below has its own DateTime?, but nothing keeps the two consistent: a
        /// flag may be true while its date is null, and the reverse.
        /// </summary>
        public Nullable<bool> boolStorno { get; set; }
        public Nullable<System.DateTime> dateStorno { get; set; }
        public Nullable<bool> boolWL { get; set; }
        public Nullable<System.DateTime> dateWL { get; set; }
    }
}
