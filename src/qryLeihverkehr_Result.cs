/*
 * Holds a barcode, a begin and end date, two flags, a reservation date, a title, a text named
 * strPers, and a Mahnstufe byte with its date.
 */
using System;

namespace CalreVio
{
    public partial class qryLeihverkehr_Result
    {

        /// <summary>
        /// Unlike most of these result classes, this cntNr is nullable, so callers must handle a
        /// missing number.
        /// </summary>
        public Nullable<int> cntNr { get; set; }

        public string strNrBarcode { get; set; }

        public Nullable<System.DateTime> dateBeginn { get; set; }

        public Nullable<System.DateTime> dateEnde { get; set; }

        /// <summary>
        /// This flag and boolVorgemerkt are independent, and nothing stops both from being true.
        /// </summary>
        public Nullable<bool> boolAusgeliehen { get; set; }

        public Nullable<bool> boolVorgemerkt { get; set; }

        public Nullable<System.DateTime> dateVormerkung { get; set; }

        public string strTitel { get; set; }

        public string strPers { get; set; }

        public Nullable<byte> byteMahnstufe { get; set; }

        public Nullable<System.DateTime> dateMahnung { get; set; }

    }
}
