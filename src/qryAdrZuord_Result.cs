/*
 * Holds one record with no logic; cntNr, lngNrAdr and lngNrAdrZuordnung are non-nullable ints.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdrZuord_Result
    {
        /// <summary>
        /// Byte array kept by reference, not copied, and null until set.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrAdrZuordnung { get; set; }
        public string memoBemerkung1 { get; set; }
        public string strMatchcode { get; set; }
        public string strTitel { get; set; }
        public Nullable<int> lngUserAngelegt { get; set; }
    }
}
