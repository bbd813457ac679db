/*
 * Edits the address types of one address in the grid; rows are loaded for that address only, and
 * each new row gets its address number before editing so it stays within that filter.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Address types of one address (tblAdrAdrArt; lngKuerzel = tblStammAdrArt.cntNr).</summary>
    public class frmAdrAdrArt : frmBasis
    {
        private readonly int Adr;

        public frmAdrAdrArt(string strAdrNr, string strMatchcode) : base("Adressenarten - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) => ((tblAdrAdrArt)e.NewItem).lngNrAdr = Adr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrAdrArt.Where(p => p.lngNrAdr == Adr));
        }
    }
}
