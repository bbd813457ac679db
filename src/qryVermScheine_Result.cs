/*
 * A row type with two non-nullable ints, cntNr and lngNrAdr, and otherwise string columns apart
 * from a nullable intDispoNr.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryVermScheine_Result
    {
        public int cntNr { get; set; }
        /// <summary>
        /// lngNrAdr is non-nullable, so a new instance holds 0 here rather than null.
        /// </summary>
        public int lngNrAdr { get; set; }
        public string strKW { get; set; }
        public string Matchcode { get; set; }
        public string strLSNr { get; set; }
        public string Sped { get; set; }
        public Nullable<int> intDispoNr { get; set; }
        /// <summary>
        /// strDatum is a string, so ordering by it compares text, not dates. For example, "10"
        /// sorts before "9".
        /// </summary>
        public string strDatum { get; set; }
        public string memoBemerkung { get; set; }
        public string strBereich { get; set; }
        public string memoBemerkungIntern { get; set; }
    }
}
