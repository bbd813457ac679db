/*
 * A row type with a text description, a quantity whose unit is held as a separate string, and
 * optional decimal amounts.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryVermArt_Result
    {
        public int cntNr { get; set; }
        public string memoBezeichnung { get; set; }
        /// <summary>
        /// decimal keeps quantity and amounts exact in base ten, and each value may be null
        /// independently.
        /// </summary>
        public Nullable<decimal> decMenge { get; set; }
        public string strEinheit { get; set; }
        public Nullable<decimal> decPreisE { get; set; }
        public Nullable<decimal> decPreisG { get; set; }
        public Nullable<decimal> decMwSt { get; set; }
    }
}
