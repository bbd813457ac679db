namespace CalreVio
{
    using System;

    /// <summary>
    /// Course break of an address: the columns of tblAdrFBKursBreak.
    /// </summary>
    public partial class qryAdrFBKursBreak_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrKurs { get; set; }
        public DateTime dateAnfang { get; set; }
        public DateTime dateEnde { get; set; }
        public string memoBemerkung1 { get; set; }
    }
}
