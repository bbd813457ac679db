/*
 * Holds one record with no logic; only cntNr is non-nullable.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdr_Bem_Result
    {
        public int cntNr { get; set; }
        public Nullable<System.DateTime> dateDatum { get; set; }
        public string strBetreff { get; set; }
        public string memoBemerkung1 { get; set; }
        /// <summary>
        /// A bool? allows a third state, null, besides true and false.
        /// </summary>
        public Nullable<bool> boolArchiv { get; set; }
        public string strTitel { get; set; }
    }
}
