/*
 * Two-member holder keyed by the non-nullable lngNrAdr, with strMatchcode.
 */
namespace CalreVio
{
    public class qryCBOFBTermVertragDoz2_Result
    {
        public int lngNrAdr { get; set; }
        public string strMatchcode { get; set; }
    }
}
