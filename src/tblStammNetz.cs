/*
 * strLinkProfile is a plain string that is not checked or parsed.
 */
namespace CalreVio
{
    public class tblStammNetz
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strTitel { get; set; }
        public string strLinkProfile { get; set; }
    }
}
