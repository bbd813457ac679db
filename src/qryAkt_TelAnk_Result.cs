/*
 * Plain holder whose value members are all non-nullable, so dateDatum defaults to
 * DateTime.MinValue and lngNrAdr and lngNrAdrAP default to 0.
 */
using System;

namespace CalreVio
{
    public class qryAkt_TelAnk_Result
    {
        public System.DateTime dateDatum { get; set; }
        public string strMatchcode { get; set; }
        public string strTel { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrAdrAP { get; set; }        
    }
}
