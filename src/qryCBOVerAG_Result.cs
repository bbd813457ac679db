/*
 * Two-member holder whose key lngNrAG is nullable, paired with strMatchcode.
 */
namespace CalreVio
{
    public class qryCBOVerAG_Result
    {
        public int? lngNrAG { get; set; }

        public string strMatchcode { get; set; }
    }
}
