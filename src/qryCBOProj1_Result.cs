/*
 * Pairs the int key cntNr with the strings Projekt and ProjektNr.
 */
namespace CalreVio
{
    public class qryCBOProj1_Result
    {
        public int cntNr { get; set; }
        public string Projekt { get; set; }
        public string ProjektNr { get; set; }
    }
}
