/*
 * Data class with two strings and four nullable bool flags. Each flag can be null as well as true
 * or false, and the class picks no default.
 */
using System;

namespace CalreVio
{
    public class tblStammAdrArt
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public string strKuerzel { get; set; }
        public string strAdressenart { get; set; }
        public Nullable<bool> boolLeih { get; set; }
        public Nullable<bool> boolArchiv { get; set; }
        public Nullable<bool> boolOutlook { get; set; }
        public Nullable<bool> boolTel { get; set; }
    }
}
