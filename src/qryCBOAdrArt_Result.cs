/*
 * Pairs the key cntNr with Kuerzel, Adressenart and a nullable Archiv flag.
 */
using System;

namespace CalreVio
{
    public class qryCBOAdrArt_Result
    {
        public int cntNr { get; set; }
        public string Kuerzel { get; set; }
        public string Adressenart { get; set; }
        public Nullable<bool> Archiv { get; set; }
    }
}
