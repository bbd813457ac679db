/*
 * Two-member holder whose cntNr is nullable, unlike most others, paired with Matchcode.
 */
using System;

namespace CalreVio
{
    public class qryCBOMatchcodeBerVerm_Result
    {
        public Nullable<int> cntNr { get; set; }
        public string Matchcode { get; set; }
    }
}
