/*
 * Holds one row of the qryAdrFBPPTKJP result, one record per address of PPT and KJP steps plus an
 * FA block, with every flag and date nullable. The PPT steps PPT1, PPT2 and PPA are matched by the
 * KJP steps KPT1, KPT2 and KPA in the same order. Each step has a flag, a date, VermListe, gek and
 * an Anl flag with text.
 */
namespace CalreVio
{
    using System;

    /// <summary>
    /// PPT/KJP row of an address: the columns of tblAdrFBPPTKJP.
    /// </summary>
    public partial class qryAdrFBPPTKJP_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        /// <summary>
        /// Only the first step of each group has an end date (Bis) and a Bef flag with text.
        /// </summary>
        public Nullable<bool> boolPPT1 { get; set; }
        public Nullable<System.DateTime> datePPT1 { get; set; }
        public Nullable<System.DateTime> datePPT1Bis { get; set; }
        public Nullable<bool> boolPPT1VermListe { get; set; }
        public Nullable<bool> boolPPT1gek { get; set; }
        public Nullable<bool> boolPPT1Bef { get; set; }
        public string strPPT1Bef { get; set; }
        public Nullable<bool> boolPPT1Anl { get; set; }
        public string strPPT1Anl { get; set; }
        /// <summary>
        /// PPT2 and PPA repeat PPT1's pattern without Bis and without Bef.
        /// </summary>
        public Nullable<bool> boolPPT2 { get; set; }
        public Nullable<System.DateTime> datePPT2 { get; set; }
        public Nullable<bool> boolPPT2VermListe { get; set; }
        public Nullable<bool> boolPPT2gek { get; set; }
        public Nullable<bool> boolPPT2Anl { get; set; }
        public string strPPT2Anl { get; set; }
        public Nullable<bool> boolPPA { get; set; }
        public Nullable<System.DateTime> datePPA { get; set; }
        public Nullable<bool> boolPPAVermListe { get; set; }
        public Nullable<bool> boolPPAgek { get; set; }
        public Nullable<bool> boolPPAAnl { get; set; }
        public string strPPAAnl { get; set; }
        /// <summary>
        /// This is the group's LAGESO flag, followed by the group's free text in memoPPT.
        /// </summary>
        public Nullable<bool> boolPPTLAGESO { get; set; }
        public string memoPPT { get; set; }
        /// <summary>
        /// KPT1, KPT2 and KPA mirror PPT1, PPT2 and PPA property for property, ending in
        /// boolKJPLAGESO and memoKJP.
        /// </summary>
        public Nullable<bool> boolKPT1 { get; set; }
        public Nullable<System.DateTime> dateKPT1 { get; set; }
        public Nullable<System.DateTime> dateKPT1Bis { get; set; }
        public Nullable<bool> boolKPT1VermListe { get; set; }
        public Nullable<bool> boolKPT1gek { get; set; }
        public Nullable<bool> boolKPT1Bef { get; set; }
        public string strKPT1Bef { get; set; }
        public Nullable<bool> boolKPT1Anl { get; set; }
        public string strKPT1Anl { get; set; }
        public Nullable<bool> boolKPT2 { get; set; }
        public Nullable<System.DateTime> dateKPT2 { get; set; }
        public Nullable<bool> boolKPT2VermListe { get; set; }
        public Nullable<bool> boolKPT2gek { get; set; }
        public Nullable<bool> boolKPT2Anl { get; set; }
        public string strKPT2Anl { get; set; }
        public Nullable<bool> boolKPA { get; set; }
        public Nullable<System.DateTime> dateKPA { get; set; }
        public Nullable<bool> boolKPAVermListe { get; set; }
        public Nullable<bool> boolKPAgek { get; set; }
        public Nullable<bool> boolKPAAnl { get; set; }
        public string strKPAAnl { get; set; }
        public Nullable<bool> boolKJPLAGESO { get; set; }
        public string memoKJP { get; set; }
        /// <summary>
        /// The FA block differs from the groups above: it has no dates, only flags, one Bef text
        /// and memoFA.
        /// </summary>
        public Nullable<bool> boolFAWB { get; set; }
        public string strFABef { get; set; }
        public Nullable<bool> boolFAKam { get; set; }
        public Nullable<bool> boolFAgek { get; set; }
        public Nullable<bool> boolFAKoop { get; set; }
        public string memoFA { get; set; }
    }
}
