/*
 * Declares the same members as the qryFakturaBelegeLst result, as independent settable properties
 * with no logic.
 */
using System;

namespace CalreVio
{
    public partial class qryFakturaBelege_Result
    {

        public int cntNr { get; set; }

        public Nullable<int> lngNrAdr { get; set; }

        public string strBelegNr { get; set; }

        public Nullable<System.DateTime> dateBelegDatum { get; set; }

        public Nullable<System.DateTime> dateBelegBez { get; set; }

        public string strNameA { get; set; }

        public string strNameB { get; set; }

        public string strNameC { get; set; }

        public string strVorname { get; set; }

        public string strNachname { get; set; }

        public string strStrasse { get; set; }

        public string strStrassePLZ { get; set; }

        public string strStrasseOrt { get; set; }

        public string strTitel { get; set; }

        public string strZahlZiel { get; set; }

        public string strVersandart { get; set; }

        public Nullable<bool> boolStorno { get; set; }

        public string strDebitNr { get; set; }

        /// <summary>
        /// intWdh, strWdh and dateWdh are separate values. The class does not keep them consistent
        /// with one another.
        /// </summary>
        public Nullable<int> intWdh { get; set; }

        public string strWdh { get; set; }

        public Nullable<System.DateTime> dateWdh { get; set; }

        public Nullable<decimal> SummeNetto { get; set; }

        public Nullable<decimal> SummeMwSt { get; set; }

        public Nullable<decimal> SummeBrutto { get; set; }

    }
}
