/*
 * Holds one row of address and contact strings plus two parallel groups of optional flags, dates
 * and strings, as plain auto-properties with no logic or checks. Only cntNr is a non-nullable
 * value, so it reads 0 when never set, while every bool? and DateTime? reads null and every string
 * reads null.
 */
using System;

namespace CalreVio
{
    public class qryAdr_UeberFBPPTKJP_Result
    {
        public int cntNr { get; set; }
        public string strMatchcode { get; set; }
        public string strStrasse { get; set; }
        public string strStrasseLand { get; set; }
        public string strStrassePLZ { get; set; }
        public string strStrasseOrt { get; set; }
        public string strTel1 { get; set; }
        public string strTel2 { get; set; }
        public string strNameA { get; set; }
        public string strNameB { get; set; }
        public string strNameC { get; set; }
        public string strNachname { get; set; }
        public string strVorname { get; set; }
        /// <summary>
        /// Each bool? has three states, so code reading it should compare with true; casting a null
        /// to bool throws InvalidOperationException.
        /// </summary>
        public bool? boolPPT1 { get; set; }
        public DateTime? datePPT1Bis { get; set; }
        public bool? boolPPT1gek { get; set; }
        public bool? boolPPT2 { get; set; }
        public bool? boolPPT2gek { get; set; }
        public bool? boolPPA { get; set; }
        public bool? boolPPAgek { get; set; }
        public string strPPT1Bef { get; set; }
        public string strPPT1Anl { get; set; }
        public string strPPT2Anl { get; set; }
        /// <summary>
        /// The KPT members from here on have the same shape as the PPT members above: flag, Bis
        /// date, gek flags and Bef/Anl strings.
        /// </summary>
        public bool? boolKPT1 { get; set; }
        public DateTime? dateKPT1Bis { get; set; }
        public bool? boolKPT1gek { get; set; }
        public bool? boolKPT2 { get; set; }
        public bool? boolKPT2gek { get; set; }
        public bool? boolKPA { get; set; }
        public bool? boolKPAgek { get; set; }
        public string strKPT1Bef { get; set; }
        public string strKPT1Anl { get; set; }
        public string strKPT2Anl { get; set; }
    }
}
