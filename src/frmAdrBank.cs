/*
 * Edits the bank accounts of one address in the grid; rows are loaded for that address only, and
 * each new row is given that address number before editing.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Bank accounts of one address (tblAdrBank), edited in the grid.</summary>
    public class frmAdrBank : frmBasis
    {
        private readonly int Adr;

        public frmAdrBank(string strAdrNr, string strMatchcode) : base("Bankverbindungen - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) => ((tblAdrBank)e.NewItem).lngNrAdr = Adr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrBank.Where(p => p.lngNrAdr == Adr));
        }
    }
}
