/*
 * Pairs the int key cntNr with the strings Kuerzel and Kontaktart.
 */
namespace CalreVio
{    
    public class qryCBOKontaktart_Result
    {
        public int cntNr { get; set; }
        public string Kuerzel { get; set; }
        public string Kontaktart { get; set; }
    }
}
