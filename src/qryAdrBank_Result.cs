namespace CalreVio
{
    using System;

    /// <summary>
    /// Bank account of an address: the columns of tblAdrBank.
    /// </summary>
    public partial class qryAdrBank_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public string strBank { get; set; }
        public string strPLZ { get; set; }
        public string strOrt { get; set; }
        public string strBIC { get; set; }
        public string strIBAN { get; set; }
        public Nullable<bool> boolEinzug { get; set; }
    }
}
