/*
 * Carries one result row with a required date and lngUser, optional start, end and pause values, a
 * project key and text fields.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammPersAZeit_Result
    {
        public int cntNr { get; set; }
        public System.DateTime dateADatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        /// <summary>
        /// dateGesamt is a TimeSpan?, while the other time members are DateTime?. Subtracting two
        /// DateTime values yields a TimeSpan: 17:00 minus 09:00 gives 8:00:00.
        /// </summary>
        public Nullable<System.TimeSpan> dateGesamt { get; set; }
        public Nullable<System.DateTime> datePause { get; set; }
        public Nullable<int> lngProjekt { get; set; }
        public int lngUser { get; set; }
        public string memoBemerkung1 { get; set; }
        public string strProjekt { get; set; }
        public string strProjektNr { get; set; }
    }
}
