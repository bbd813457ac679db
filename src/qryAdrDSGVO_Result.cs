/*
 * Holds one row of the qryAdrDSGVO result, a data-protection record tied to an address and,
 * optionally, one of its contacts. Every column except cntNr is nullable, so both links may be
 * missing.
 */
namespace CalreVio
{
    using System;

    /// <summary>
    /// Data-protection consent of an address: the columns of tblAdrDSGVO.
    /// </summary>
    public partial class qryAdrDSGVO_Result
    {
        public int cntNr { get; set; }
        public Nullable<int> lngNrAdr { get; set; }
        public Nullable<int> lngNrAdrAP { get; set; }
        public Nullable<int> lngNrInfo { get; set; }
        public Nullable<bool> boolInfo { get; set; }
        public Nullable<System.DateTime> dateInfo { get; set; }
        public Nullable<bool> boolDirekt { get; set; }
        public string strDatenErhaltenVon { get; set; }
        public string memoBemerkung1 { get; set; }
    }
}
