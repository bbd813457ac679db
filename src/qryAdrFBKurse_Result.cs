/*
 * Holds one row of the qryAdrFBKurse result for frmAdrFB's course grid. Apart from the joined
 * Bereich1, each property is one course column. Address and first area number are required, while
 * the second area, the status and every date may be null.
 */
namespace CalreVio
{
    using System;

    /// <summary>
    /// Courses of an address for the course grid of frmAdrFB: the columns of tblAdrFBKurse and
    /// Bereich1, the short name of the first course area.
    /// </summary>
    public partial class qryAdrFBKurse_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        /// <summary>
        /// lngNrBer1 is a required int, but lngNrBer2 is nullable, so a course can have only one
        /// area.
        /// </summary>
        public int lngNrBer1 { get; set; }
        public string Bereich1 { get; set; }
        public Nullable<int> lngNrBer2 { get; set; }
        /// <summary>
        /// Both year columns are text, not numbers.
        /// </summary>
        public string strJahr { get; set; }
        public string strJahrLaGeSo { get; set; }
        public Nullable<int> lngKursInfo { get; set; }
        /// <summary>
        /// The contract runs from dateVertragVon to dateVertragBis, with separate break and
        /// extension dates; any of them may be null.
        /// </summary>
        public Nullable<System.DateTime> dateVertragVon { get; set; }
        public Nullable<System.DateTime> dateVertragBis { get; set; }
        public Nullable<System.DateTime> dateBreak { get; set; }
        public Nullable<System.DateTime> dateVerlBis { get; set; }
        public string strVerNr { get; set; }
        public Nullable<int> lngStatus { get; set; }
        public Nullable<bool> boolWVAZ { get; set; }
        public Nullable<bool> boolWVRA { get; set; }
        public Nullable<bool> boolVer { get; set; }
        public Nullable<bool> boolZP { get; set; }
        public Nullable<bool> boolPr { get; set; }
        public Nullable<bool> boolPrAK { get; set; }
        public Nullable<System.DateTime> datePr { get; set; }
        public Nullable<int> intStunden { get; set; }
        public string memoBemerkung { get; set; }
    }
}
