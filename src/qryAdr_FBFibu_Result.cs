/*
 * Holds one record with no behavior. Its decimal? and DateTime? shorthand means the same as the
 * Nullable<T> form used in the other classes.
 */
namespace CalreVio {
    
    using System;
    
    
    public class qryAdr_FBFibu_Result {
        
        public int cntNr { get; set; }

        public int lngNrAdr { get; set; }

        /// <summary>
        /// lngNrBer1 and lngNrBer2 are plain ints beside the Ber1 and Ber2 strings, and nothing
        /// here keeps each number consistent with its string.
        /// </summary>
        public int lngNrBer1 { get; set; }

        public int lngNrBer2 { get; set; }

        public string Ber1 { get; set; }

        public string Ber2 { get; set; }

        public string strJahr { get; set; }

        public string strMatchcode { get; set; }

        public string strNachname { get; set; }

        public string strVorname { get; set; }

        public string strStrassePLZ { get; set; }

        public string strStrasseOrt { get; set; }

        public string strTel1 { get; set; }

        public string strKDNr { get; set; }

        public string strDebitNr { get; set; }

        public string strSteuerNr { get; set; }

        /// <summary>
        /// decRate1 to decRate4 and decRateMtl are independent; no property here derives decRateMtl
        /// or any total from the others.
        /// </summary>
        public decimal? decRate1 { get; set; }

        public decimal? decRate2 { get; set; }

        public decimal? decRate3 { get; set; }

        public decimal? decRate4 { get; set; }

        public decimal? decRateMtl { get; set; }

        /// <summary>
        /// dateLetzte is null until set; no logic updates it.
        /// </summary>
        public DateTime? dateLetzte { get; set; }

        /// <summary>
        /// Null here means no value, which is not the same as 0m: adding a null decimal? to
        /// anything gives null.
        /// </summary>
        public decimal? decUmsatz { get; set; }

        public string memoBemerkung1 { get; set; }
    }
}
