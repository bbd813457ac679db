/*
 * Two-member holder whose key lngNrAG is nullable, paired with strAVVKD.
 */
namespace CalreVio
{
    public class qryCBOVerAVVKD_Result
    {
        public int? lngNrAG { get; set; }

        public string strAVVKD { get; set; }
    }
}
