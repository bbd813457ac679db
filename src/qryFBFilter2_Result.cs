/*
 * Mirrors the qryFBFilter1 result, with the same names and the same types. Values can therefore be
 * copied between the two by name. All members are plain auto-properties with no logic.
 */
using System;

namespace CalreVio
{
    public partial class qryFBFilter2_Result
    {

        /// <summary>
        /// cntNr is a non-nullable int, so an instance that was never assigned reads 0 rather than
        /// null.
        /// </summary>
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

        public Nullable<System.DateTime> dateVertragVon { get; set; }

        public Nullable<System.DateTime> dateVertragBis { get; set; }

        public Nullable<System.DateTime> dateVerlBis { get; set; }

        public Nullable<System.DateTime> dateGebDatum { get; set; }

        public string strGebOrt { get; set; }

    }
}
