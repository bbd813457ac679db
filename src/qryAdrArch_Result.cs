namespace CalreVio
{
    using System;

    /// <summary>
    /// Archive entry of an address: the columns of tblAdrArch.
    /// </summary>
    public partial class qryAdrArch_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public Nullable<int> lngBer1 { get; set; }
        public Nullable<int> lngBer2 { get; set; }
        public int intArchivJahr { get; set; }
        public Nullable<int> intVernJahr { get; set; }
        public string strLagerort { get; set; }
        public string memoBemerkung { get; set; }
    }
}
