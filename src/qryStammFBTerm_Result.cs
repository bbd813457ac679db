/*
 * Carries one wide result row: a required date, optional start and end date-times, integer counts,
 * several text fields, many nullable flags and a colour string. Every member is an independent
 * auto-property with no logic. No relation between any two values is checked or kept here, so the
 * caller has to enforce any consistency it needs.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammFBTerm_Result
    {
        public int cntNr { get; set; }
        public System.DateTime dateDatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public string TitelStatus { get; set; }
        /// <summary>
        /// Arithmetic on int? members is lifted. intUE + intUEDoz yields null if either side is
        /// null, so 4 + null gives null, not 4. Use GetValueOrDefault() when zero is the wanted
        /// fallback.
        /// </summary>
        public Nullable<int> intUE { get; set; }
        public string strVerNr { get; set; }
        public string strStudienjahr { get; set; }
        public string strJahrgang { get; set; }
        public string strRubrik { get; set; }
        public string strTitel { get; set; }
        public string memoBemerkung { get; set; }
        /// <summary>
        /// Plaetze and intBelegt are separate int? values. A difference of the two is null unless
        /// both have a value.
        /// </summary>
        public Nullable<int> Plaetze { get; set; }
        public Nullable<int> intBelegt { get; set; }
        public Nullable<bool> boolVer { get; set; }
        public Nullable<bool> boolStatt { get; set; }
        public string strDozenten { get; set; }
        public Nullable<int> lngStatus { get; set; }
        /// <summary>
        /// A plain string; no colour format is enforced here.
        /// </summary>
        public string strColor { get; set; }
        public Nullable<bool> boolArchiv { get; set; }
        public Nullable<int> lngNrTexte { get; set; }
        public string Raum { get; set; }
        public string strZertNr { get; set; }
        /// <summary>
        /// Optional date; null means no date is stored for the row.
        /// </summary>
        public Nullable<System.DateTime> dateDozBezahlt { get; set; }
        public Nullable<bool> boolVertrag { get; set; }
        public Nullable<bool> boolAng { get; set; }
        public Nullable<bool> boolHO { get; set; }
        public Nullable<bool> boolTK { get; set; }
        public Nullable<int> intUEDoz { get; set; }
        public string strRaumNr { get; set; }
        public Nullable<bool> boolOnline { get; set; }
    }
}
