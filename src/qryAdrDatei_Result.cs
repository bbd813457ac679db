namespace CalreVio
{
    using System;

    /// <summary>
    /// File of an address: the columns of tblAdrDatei.
    /// </summary>
    public partial class qryAdrDatei_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public Nullable<System.DateTime> dateDatum { get; set; }
        public string strTyp { get; set; }
        public string strBetreff { get; set; }
        public string strPfad { get; set; }
        public Nullable<int> lngUser { get; set; }
    }
}
