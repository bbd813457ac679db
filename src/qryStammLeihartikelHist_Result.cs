/*
 * Carries one result row with a barcode string, begin and end dates, two nullable flags with a
 * related date, name strings, a nullable byte with its own date, and an optional AdrID.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammLeihartikelHist_Result
    {
        public int cntNr { get; set; }
        public string strNrBarcode { get; set; }
        public Nullable<System.DateTime> dateBeginn { get; set; }
        public Nullable<System.DateTime> dateEnde { get; set; }
        public Nullable<bool> boolAusgeliehen { get; set; }
        public Nullable<bool> boolVorgemerkt { get; set; }
        public Nullable<System.DateTime> dateVormerkung { get; set; }
        public string strNachname { get; set; }
        public string strVorname { get; set; }
        public string strNameA { get; set; }
        /// <summary>
        /// A byte? holds 0 to 255 or null. Adding 1 to 255 wraps to 0 in unchecked code, and after
        /// a cast back to byte in checked code it throws.
        /// </summary>
        public Nullable<byte> byteMahnstufe { get; set; }
        public Nullable<System.DateTime> dateMahnung { get; set; }
        public Nullable<int> AdrID { get; set; }
    }
}
