/*
 * Holds one record of settable properties with no logic. cntNr, lngNrAdr and lngRubrik are plain
 * ints and read 0 when unset.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdrZugang_Result
    {
        /// <summary>
        /// Byte-array reference that is stored as given and is null until set.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngRubrik { get; set; }
        public string hypWeb { get; set; }
        /// <summary>
        /// The text and content values come as four numbered pairs of properties rather than as a
        /// collection, so code must address each pair by name.
        /// </summary>
        public string strText1 { get; set; }
        public string strInhalt1 { get; set; }
        public string strText2 { get; set; }
        public string strInhalt2 { get; set; }
        public string strText3 { get; set; }
        public string strInhalt3 { get; set; }
        public string strText4 { get; set; }
        public string strInhalt4 { get; set; }
        public string strPW { get; set; }
        public string memoBemerkung1 { get; set; }
        public Nullable<int> lngUserAngelegt { get; set; }
        public Nullable<bool> boolPriv { get; set; }
        public string strRubrik { get; set; }
        /// <summary>
        /// PW and strPW are separate properties; setting one leaves the other unchanged.
        /// </summary>
        public string PW { get; set; }
    }
}
