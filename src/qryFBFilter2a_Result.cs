/*
 * Matches the qryFBFilter2 result, except that the contract and deadline fields are held as
 * nullable ints and not as dates.
 */
using System;

namespace CalreVio
{
    public partial class qryFBFilter2a_Result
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
        /// This field and the next two are bare nullable ints. The class does no conversion to
        /// calendar dates.
        /// </summary>
        public Nullable<int> dateVertragVon { get; set; }

        public Nullable<int> dateVertragBis { get; set; }

        public Nullable<int> dateVerlBis { get; set; }

        public Nullable<System.DateTime> dateGebDatum { get; set; }

        public string strGebOrt { get; set; }

    }
}
