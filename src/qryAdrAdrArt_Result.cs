namespace CalreVio
{
    using System;

    /// <summary>
    /// Address kind assigned to an address: the columns of tblAdrAdrArt.
    /// </summary>
    public partial class qryAdrAdrArt_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngKuerzel { get; set; }
    }
}
