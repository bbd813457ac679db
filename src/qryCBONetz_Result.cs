/*
 * Pairs the int key cntNr with the strings Titel and strLinkProfile.
 */
namespace CalreVio
{    
    public class qryCBONetz_Result
    {       
        public int cntNr { get; set; }       
        public string Titel { get; set; }       
        public string strLinkProfile { get; set; }
    }
}
