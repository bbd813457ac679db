/*
 * Keeps one bank entry: a name, postal code, city, BIC, bank code and successor bank code, all
 * held as text.
 */
namespace CalreVio
{
    public partial class qryStammBLZ_Result
    {

        public int cntNr { get; set; }

        public string strBank { get; set; }

        public string strPLZ { get; set; }

        public string strOrt { get; set; }

        public string strBIC { get; set; }

        public string strBLZ { get; set; }

        public string strBLZNachfolge { get; set; }

    }
}
