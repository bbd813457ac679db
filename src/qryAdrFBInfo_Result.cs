/*
 * Holds one row of the qryAdrFBInfo result, course information of an address, made of nullable
 * flags and dates.
 */
namespace CalreVio
{
    using System;

    /// <summary>
    /// Course information of an address: the columns of tblAdrFBInfo.
    /// </summary>
    public partial class qryAdrFBInfo_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        /// <summary>
        /// BehGen, BehAbg, AbrGen and AbrAbg each pair a flag with a date; nothing here clears the
        /// date when its flag is false.
        /// </summary>
        public Nullable<bool> boolBehGen { get; set; }
        public Nullable<System.DateTime> dateBehGen { get; set; }
        public Nullable<bool> boolBehAbg { get; set; }
        public Nullable<System.DateTime> dateBehAbg { get; set; }
        public string memoBehGen { get; set; }
        public Nullable<bool> boolAbrGen { get; set; }
        public Nullable<System.DateTime> dateAbrGen { get; set; }
        public Nullable<bool> boolAbrAbg { get; set; }
        public Nullable<System.DateTime> dateAbrAbg { get; set; }
        public Nullable<bool> boolErw { get; set; }
        public Nullable<bool> boolKinder { get; set; }
        public Nullable<bool> boolAndere { get; set; }
        public Nullable<bool> boolErm { get; set; }
        public Nullable<bool> boolVers { get; set; }
    }
}
