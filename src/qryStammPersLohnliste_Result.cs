/*
 * Carries one result row of five strings and two optional numeric amounts.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammPersLohnliste_Result
    {
        public string Pers_Nr { get; set; }
        public string Nachname { get; set; }
        public string Vorname { get; set; }
        /// <summary>
        /// Festlohn is float? but Betrag is decimal?, so combining them needs an explicit cast in
        /// C#.
        /// </summary>
        public Nullable<float> Festlohn { get; set; }
        public string JahrMonat { get; set; }
        public string Bemerkung { get; set; }
        public Nullable<decimal> Betrag { get; set; }
    }
}
