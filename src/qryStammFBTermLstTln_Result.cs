/*
 * Carries one result row keyed by IDTerm, AdrID and VerID, with name strings, three phone strings,
 * one email string, and nullable flags plus one nullable date.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammFBTermLstTln_Result
    {
        public int IDTerm { get; set; }
        public int AdrID { get; set; }
        public string strMatchcode { get; set; }
        public string strVorname { get; set; }
        public string strNachname { get; set; }
        /// <summary>
        /// Each bool? has three states. Test with == true so that null reads as not set instead of
        /// throwing on .Value.
        /// </summary>
        public Nullable<bool> boolAnw { get; set; }
        public Nullable<bool> boolBer { get; set; }
        public string strTel1 { get; set; }
        public string strTel2 { get; set; }
        public string strTel3 { get; set; }
        public string strEmail1 { get; set; }
        public int VerID { get; set; }
        public Nullable<bool> boolWL { get; set; }
        public Nullable<System.DateTime> dateWL { get; set; }
        public Nullable<bool> boolAbw { get; set; }
    }
}
