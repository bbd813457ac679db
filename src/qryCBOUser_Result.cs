/*
 * Pairs the int key cntNr with the strings Kuerzel and Matchcode.
 */
namespace CalreVio
{
    public class qryCBOUser_Result
    {
        public int cntNr { get; set; }
        public string Kuerzel { get; set; }
        public string Matchcode { get; set; }
    }
}
