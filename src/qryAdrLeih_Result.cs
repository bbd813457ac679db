/*
 * Holds one record with no behavior, in which every property is either a string or a Nullable
 * value.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdrLeih_Result
    {
        /// <summary>
        /// Even cntNr is int? here, so it reads null when unset, not 0.
        /// </summary>
        public Nullable<int> cntNr { get; set; }
        public string strNrBarcode { get; set; }
        public Nullable<System.DateTime> dateBeginn { get; set; }
        public Nullable<System.DateTime> dateEnde { get; set; }
        public Nullable<bool> boolAusgeliehen { get; set; }
        public Nullable<bool> boolVorgemerkt { get; set; }
        public Nullable<System.DateTime> dateVormerkung { get; set; }
        public string strTitel { get; set; }
        public string strPers { get; set; }
        /// <summary>
        /// A byte? holds only 0 through 255, or null.
        /// </summary>
        public Nullable<byte> byteMahnstufe { get; set; }
        public Nullable<System.DateTime> dateMahnung { get; set; }
    }
}
