/*
 * Holds eleven public auto-properties and no behavior. Every value type here is Nullable, so on a
 * fresh instance every property reads null rather than zero or false.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdrFBPrktTln_Result
    {
        public string strMatchcode { get; set; }
        public Nullable<bool> boolKoopPPT { get; set; }
        public Nullable<bool> boolKoopKJP { get; set; }
        public string strPT { get; set; }
        public Nullable<System.DateTime> dateVon { get; set; }
        public Nullable<System.DateTime> dateBis { get; set; }
        public Nullable<int> intStd { get; set; }
        /// <summary>
        /// strJahr is a string, not a number, so it compares and sorts as text.
        /// </summary>
        public string strJahr { get; set; }
        public Nullable<bool> boolGen { get; set; }
        public Nullable<bool> boolAbs { get; set; }
        public string memoBemerkung { get; set; }
    }
}
