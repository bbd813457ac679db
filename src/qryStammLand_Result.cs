/*
 * Carries one result row with an integer key, four strings (strCode, strName, strSprache,
 * strTelCode) and an optional flag.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammLand_Result
    {
        public int cntNr { get; set; }
        public string strCode { get; set; }
        public string strName { get; set; }
        public string strSprache { get; set; }
        public string strTelCode { get; set; }
        public Nullable<bool> boolEuro { get; set; }
    }
}
