/*
 * A row type listing a key, strKW, a match code, several contact strings and a nullable count.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryVermAuftragListe_Result
    {
        public int cntNr { get; set; }
        public string strKW { get; set; }
        public string strMatchcode { get; set; }
        public string strTel1 { get; set; }
        public string strTel2 { get; set; }
        public string strTel3 { get; set; }
        public string strTelefax1 { get; set; }
        public string strEmail1 { get; set; }
        /// <summary>
        /// This is the only numeric column besides cntNr and may be null. LINQ Sum over
        /// Nullable&lt;int&gt; skips nulls, so a total over rows treats a missing value as absent
        /// rather than as 0.
        /// </summary>
        public Nullable<int> Anzahl { get; set; }
    }
}
