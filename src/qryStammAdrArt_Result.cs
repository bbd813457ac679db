/*
 * Keeps a short code, a type text, four optional flags and a count. Anzahl is a stored nullable
 * int and is not counted by this class.
 */
using System;

namespace CalreVio
{
    public partial class qryStammAdrArt_Result
    {

        public int cntNr { get; set; }

        public string strKuerzel { get; set; }

        public string strAdressenart { get; set; }

        public Nullable<bool> boolLeih { get; set; }

        public Nullable<bool> boolArchiv { get; set; }

        public Nullable<bool> boolTel { get; set; }

        public Nullable<bool> boolOutlook { get; set; }

        public Nullable<int> Anzahl { get; set; }

    }
}
