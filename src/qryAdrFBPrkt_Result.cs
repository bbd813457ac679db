/*
 * Carries the same nullable properties as qryAdrFBPrktTln_Result plus a leading cntNr. There is no
 * logic, so callers set and read each property directly.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdrFBPrkt_Result
    {
        /// <summary>
        /// Unlike the other value properties, cntNr is a plain int and reads 0 when never assigned.
        /// </summary>
        public int cntNr { get; set; }
        public string strMatchcode { get; set; }
        public Nullable<bool> boolKoopPPT { get; set; }
        public Nullable<bool> boolKoopKJP { get; set; }
        public string strPT { get; set; }
        public Nullable<System.DateTime> dateVon { get; set; }
        public Nullable<System.DateTime> dateBis { get; set; }
        public Nullable<int> intStd { get; set; }
        public string strJahr { get; set; }
        public Nullable<bool> boolGen { get; set; }
        public Nullable<bool> boolAbs { get; set; }
        public string memoBemerkung { get; set; }
    }
}
