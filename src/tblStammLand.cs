/*
 * Mostly strings plus cntNr, SSMA_TimeStamp and boolEuro; strCode and strTelCode are not checked
 * for format or uniqueness.
 */
using System;

namespace CalreVio
{
    public class tblStammLand
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strCode { get; set; }
        public string strName { get; set; }
        public string strSprache { get; set; }
        public string strTelCode { get; set; }
        public Nullable<bool> boolEuro { get; set; }
    }
}
