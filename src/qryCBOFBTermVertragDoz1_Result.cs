/*
 * Two-member holder whose key lngNrBer1 is nullable, paired with strDozenten.
 */
using System;

namespace CalreVio
{
    public class qryCBOFBTermVertragDoz1_Result
    {
        public Nullable<int> lngNrBer1 { get; set; }
        public string strDozenten { get; set; }
    }
}
