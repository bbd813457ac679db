/*
 * Edits the network entries of one address in the grid; only that address's rows are loaded, and
 * each new row gets the address number before editing.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Networks of one address (tblAdrNetz; lngNrNetzwerk = tblStammNetz.cntNr).</summary>
    public class frmAdrNetz : frmBasis
    {
        private readonly int Adr;

        public frmAdrNetz(string strAdrNr, string strMatchcode) : base("Netzwerke - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) => ((tblAdrNetz)e.NewItem).lngNrAdr = Adr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrNetz.Where(p => p.lngNrAdr == Adr));
        }
    }
}
