/*
 * Plain holder for one row of name, phone, email and title strings plus two optional dates; only
 * cntNr is non-nullable, and an unset date reads null.
 */
using System;

namespace CalreVio
{
    public class qryAdr_ZertListe_Result
    {
        public int cntNr { get; set; }
        public string strMatchcode { get; set; }
        public string strNachname { get; set; }
        public string strVorname { get; set; }
        public string strTel1 { get; set; }
        public string strTel2 { get; set; }
        public string strTel3 { get; set; }
        public string strEmail1 { get; set; }
        public string strTitel { get; set; }
        public DateTime? dateDatum1 { get; set; }
        public DateTime? dateDatum2 { get; set; }
    }
}
