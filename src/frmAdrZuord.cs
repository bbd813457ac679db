/*
 * Edits the links from one address to other addresses in the grid; only rows whose lngNrAdr is
 * that address are loaded, and each new row gets it before editing.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Links of one address to other addresses (tblAdrZuord; lngNrAdrZuordnung = tblAdr.cntNr).</summary>
    public class frmAdrZuord : frmBasis
    {
        private readonly int Adr;

        public frmAdrZuord(string strAdrNr, string strMatchcode) : base("Zuordnungen - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) => ((tblAdrZuord)e.NewItem).lngNrAdr = Adr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrZuord.Where(p => p.lngNrAdr == Adr));
        }
    }
}
