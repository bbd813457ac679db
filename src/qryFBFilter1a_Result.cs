/*
 * Repeats the qryFBFilter1 result member for member, except that three of its date fields have a
 * different type. Nothing is validated or computed.
 */
using System;

namespace CalreVio
{
    public partial class qryFBFilter1a_Result
    {

        public int cntNr { get; set; }

        public string strMatchcode { get; set; }

        public string strNachname { get; set; }

        public string strVorname { get; set; }

        public string strStrasse { get; set; }

        public string strStrassePLZ { get; set; }

        public string strStrasseOrt { get; set; }

        public string strTel1 { get; set; }

        public string strTel2 { get; set; }

        public string strTel3 { get; set; }

        public string strEmail1 { get; set; }

        public string Ber1 { get; set; }

        public string Ber2 { get; set; }

        public string strJahr { get; set; }

        /// <summary>
        /// Despite the date prefix, this field and the next two are nullable ints. Code that treats
        /// them as DateTime will not compile. Only dateGebDatum remains a DateTime.
        /// </summary>
        public Nullable<int> dateVertragVon { get; set; }

        public Nullable<int> dateVertragBis { get; set; }

        public Nullable<int> dateVerlBis { get; set; }

        public Nullable<System.DateTime> dateGebDatum { get; set; }

        public string strGebOrt { get; set; }

    }
}
