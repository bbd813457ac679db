/*
 * Edits the DSGVO entries of one address in the grid; only that address's rows are loaded, and
 * each new row gets the address number so it matches the filter.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Data-protection (DSGVO) entries of one address (tblAdrDSGVO), edited in the grid.</summary>
    public class frmAdrDSGVO : frmBasis
    {
        private readonly int Adr;

        public frmAdrDSGVO(string strAdrNr, string strMatchcode) : base("DSGVO - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) => ((tblAdrDSGVO)e.NewItem).lngNrAdr = Adr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrDSGVO.Where(p => p.lngNrAdr == Adr));
        }
    }
}
