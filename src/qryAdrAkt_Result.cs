/*
 * Holds one row of the qryAdrAkt result, an activity of an address, as one property per column.
 * Apart from cntNr, every value-type column is Nullable, so any of them can come back as null. The
 * property types must match the query's column types, since the data layer fills the row by
 * column.
 */
namespace CalreVio
{
    using System;

    /// <summary>
    /// Activity of an address: the columns of tblAdrAkt.
    /// </summary>
    public partial class qryAdrAkt_Result
    {
        public int cntNr { get; set; }
        /// <summary>
        /// Even the address and the contact number are nullable, so an activity need not belong to
        /// an address.
        /// </summary>
        public Nullable<int> lngNrAdr { get; set; }
        public Nullable<int> lngNrAdrAP { get; set; }
        public Nullable<int> lngUser { get; set; }
        public Nullable<int> lngKontaktart { get; set; }
        public Nullable<System.DateTime> dateADatum { get; set; }
        /// <summary>
        /// Start and end times are DateTime, while duration and pause are TimeSpan; nothing here
        /// keeps the duration equal to end minus start.
        /// </summary>
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.TimeSpan> dateDauer { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public Nullable<System.TimeSpan> datePause { get; set; }
        public Nullable<bool> boolUnb { get; set; }
        public Nullable<bool> boolErl { get; set; }
        public Nullable<bool> boolBer { get; set; }
        public Nullable<System.DateTime> dateWV { get; set; }
        public Nullable<int> lngProj1 { get; set; }
        public Nullable<int> lngProj2 { get; set; }
        public string strBetreff { get; set; }
        public string memoBemerkung1 { get; set; }
        public string strAnschrift { get; set; }
        public string strAP { get; set; }
        public Nullable<bool> boolFB { get; set; }
        public Nullable<int> intKmEntf { get; set; }
        public string strEntryID { get; set; }
        /// <summary>
        /// This byte column must stay a byte in the query too, or reading the row fails.
        /// </summary>
        public Nullable<byte> byteEntryIDInfo { get; set; }
        public string strEMail1 { get; set; }
        public Nullable<bool> boolRE { get; set; }
        public Nullable<int> lngNrRE { get; set; }
        public Nullable<int> lngGrp { get; set; }
        /// <summary>
        /// There are two reminder settings, Erin and ErinWV, each a number paired with a date.
        /// </summary>
        public Nullable<int> lngErinAusw { get; set; }
        public Nullable<System.DateTime> dateErinDatum { get; set; }
        public Nullable<int> lngErinWVAusw { get; set; }
        public Nullable<System.DateTime> dateErinWVDatum { get; set; }
        public Nullable<bool> boolWdh { get; set; }
        public Nullable<int> intNrWdh { get; set; }
        public Nullable<bool> boolTag { get; set; }
        public Nullable<int> lngNrProt { get; set; }
        public Nullable<int> lngNrVerm { get; set; }
        public Nullable<bool> boolFBZur { get; set; }
    }
}
