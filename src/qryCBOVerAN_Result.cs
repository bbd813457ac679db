/*
 * Two-member holder whose key lngNrAN is nullable, paired with strMatchcode.
 */
namespace CalreVio
{
    public class qryCBOVerAN_Result
    {
        public int? lngNrAN { get; set; }

        public string strMatchcode { get; set; }
    }
}
