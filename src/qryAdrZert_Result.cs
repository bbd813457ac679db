/*
 * Holds one record with no logic; its three int properties are non-nullable and read 0 when unset.
 */
namespace CalreVio
{
    using System;
    
    public class qryAdrZert_Result
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrZert { get; set; }
        /// <summary>
        /// dateDatum1 and dateDatum2 are independent values; nothing here orders or checks them.
        /// </summary>
        public Nullable<System.DateTime> dateDatum1 { get; set; }
        public Nullable<System.DateTime> dateDatum2 { get; set; }
        public string strTitel { get; set; }
    }
}
