/*
 * Carries a record with an address number, a document number with two dates, three name lines, a
 * first and last name, an address, a title, and payment and shipping texts. It also holds a cancel
 * flag, a debit number, three repeat fields and three money sums. Its members are the same, in
 * name, type and order, as those of the qryFakturaBelege result.
 */
using System;

namespace CalreVio
{
    public partial class qryFakturaBelegeLst_Result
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

        /// <summary>
        /// As a nullable bool it has three states: true, false, or null when no value was supplied.
        /// </summary>
        public Nullable<bool> boolStorno { get; set; }

        public string strDebitNr { get; set; }

        public Nullable<int> intWdh { get; set; }

        public string strWdh { get; set; }

        public Nullable<System.DateTime> dateWdh { get; set; }

        /// <summary>
        /// Net, tax and gross sums are independent nullable decimals. Nothing here checks that net
        /// plus tax equals gross.
        /// </summary>
        public Nullable<decimal> SummeNetto { get; set; }

        public Nullable<decimal> SummeMwSt { get; set; }

        public Nullable<decimal> SummeBrutto { get; set; }

    }
}
