/*
 * Edits the certificates of one address in the grid; only that address's rows are loaded, and each
 * new row is given the address number before editing.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Certificates of one address (tblAdrZert; lngNrZert = tblStammZert.cntNr).</summary>
    public class frmAdrZert : frmBasis
    {
        private readonly int Adr;

        public frmAdrZert(string strAdrNr, string strMatchcode) : base("Zertifikate - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) => ((tblAdrZert)e.NewItem).lngNrAdr = Adr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrZert.Where(p => p.lngNrAdr == Adr));
        }
    }
}
