/*
 * Holds one record with no logic; cntNr and NrAdrAP are non-nullable ints.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdr_Geb_Result
    {
        public int cntNr { get; set; }
        public string strMatchcode { get; set; }
        public string strNachname { get; set; }
        public string strVorname { get; set; }
        public Nullable<System.DateTime> dateGebDatum { get; set; }
        public string strTel1 { get; set; }
        public string strTel2 { get; set; }
        public string strTel3 { get; set; }
        public string strEmail1 { get; set; }
        /// <summary>
        /// Monat and Tag are stored apart from dateGebDatum; nothing here derives them from it or
        /// keeps them in step with it.
        /// </summary>
        public Nullable<int> Monat { get; set; }
        public Nullable<int> Tag { get; set; }
        public int NrAdrAP { get; set; }
        public string Bereich { get; set; }
    }
}
