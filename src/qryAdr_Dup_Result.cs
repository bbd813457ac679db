/*
 * Holds one record with no logic. cntNr is non-nullable, lngUserAngelegt is the only Nullable, and
 * every other property is a string.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdr_Dup_Result
    {
        public int cntNr { get; set; }
        public string strNameA { get; set; }
        public string strNameB { get; set; }
        public string strNameC { get; set; }
        public string strVorname { get; set; }
        public string strNachname { get; set; }
        /// <summary>
        /// strTel1 to strTel3 are separate strings with no normalisation, so the same number
        /// written in two ways gives two different values.
        /// </summary>
        public string strTel1 { get; set; }
        public string strTel2 { get; set; }
        public string strTel3 { get; set; }
        public string strMatchcode { get; set; }
        public string strStrasse { get; set; }
        public string strStrasseLand { get; set; }
        public string strStrassePLZ { get; set; }
        public string strStrasseOrt { get; set; }
        public string strTitel { get; set; }
        public Nullable<int> lngUserAngelegt { get; set; }
    }
}
