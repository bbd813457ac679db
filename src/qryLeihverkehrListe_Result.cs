/*
 * Holds a barcode text, begin, end and reservation dates, names, a title, a text named strPers,
 * and an optional Mahnstufe byte with its date.
 */
using System;

namespace CalreVio
{
    public partial class qryLeihverkehrListe_Result
    {

        public string strNrBarcode { get; set; }

        public Nullable<System.DateTime> dateBeginn { get; set; }

        public Nullable<System.DateTime> dateEnde { get; set; }

        public Nullable<System.DateTime> dateVormerkung { get; set; }

        public string strNachname { get; set; }

        public string strVorname { get; set; }

        public string strNameA { get; set; }

        public string strTitel { get; set; }

        public string strPers { get; set; }

        /// <summary>
        /// As a nullable byte it holds values from 0 to 255, or null. No upper limit is checked
        /// here.
        /// </summary>
        public Nullable<byte> byteMahnstufe { get; set; }

        public Nullable<System.DateTime> dateMahnung { get; set; }

    }
}
