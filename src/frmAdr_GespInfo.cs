/*
 * Edits the blocking note of one address in the grid; only that address's tblAdrGespInfo rows are
 * loaded, and each new row gets the address number.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>The "blocked" note of one address (tblAdrGespInfo), edited in the grid.</summary>
    public class frmAdr_GespInfo : frmBasis
    {
        private readonly int Adr;

        public frmAdr_GespInfo(string strAdrNr) : base("Adresse gesperrt - Info", true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) => ((tblAdrGespInfo)e.NewItem).lngNrAdr = Adr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrGespInfo.Where(p => p.lngNrAdr == Adr));
        }
    }
}
