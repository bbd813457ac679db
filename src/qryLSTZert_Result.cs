/*
 * Pairs an integer number with a text named Zertifikat as plain properties.
 */
namespace CalreVio
{
    public partial class qryLSTZert_Result
    {

        public int cntNr { get; set; }

        public string Zertifikat { get; set; }

    }
}
