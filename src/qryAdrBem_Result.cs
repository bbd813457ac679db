/*
 * Holds one row of the qryAdrBem result, a dated note with subject and text for an address; all
 * columns except cntNr and lngNrAdr may be null.
 */
namespace CalreVio
{
    using System;

    /// <summary>
    /// Note of an address: the columns of tblAdrBem.
    /// </summary>
    public partial class qryAdrBem_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public Nullable<System.DateTime> dateDatum { get; set; }
        public string strBetreff { get; set; }
        public string memoBemerkung1 { get; set; }
        public Nullable<bool> boolArchiv { get; set; }
        public Nullable<int> lngUser { get; set; }
        public Nullable<int> lngGrp { get; set; }
    }
}
