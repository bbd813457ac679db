/*
 * A row type with a title, four optional whole-number figures and a remark string.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammVermFzgArt_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strTitel { get; set; }
        /// <summary>
        /// Each figure is a separate Nullable&lt;int&gt; auto-property, so none is derived from
        /// another and any of them may be null on its own.
        /// </summary>
        public Nullable<int> intVolumen { get; set; }
        public Nullable<int> intBrutto { get; set; }
        public Nullable<int> intTara { get; set; }
        public Nullable<int> intNetto { get; set; }
        public string memoBemerkung { get; set; }
    }
}
