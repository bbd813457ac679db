/*
 * Property bag with no behavior that mixes nullable and non-nullable types.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdrFBSupEinh_Result
    {
        /// <summary>
        /// Byte-array reference that is null until set; the setter keeps the given array itself,
        /// not a copy.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrSup { get; set; }
        public Nullable<System.DateTime> dateDatum { get; set; }
        public string strKategorie { get; set; }
        public Nullable<int> lngNrMCEinh { get; set; }
        /// <summary>
        /// Declared int despite its prefix, so it accepts values outside 0 to 255.
        /// </summary>
        public int byteAnzahl { get; set; }
        public string strRESV { get; set; }
        public string strREIVB { get; set; }
        public string memoBemerkung { get; set; }
        public string strMatchcode { get; set; }
    }
}
