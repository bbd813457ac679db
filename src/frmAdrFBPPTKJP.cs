/*
 * Edits the PPT/KJP training rows of one address in the grid; only that address's rows are loaded,
 * and each new row is given the address number before editing.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>PPT/KJP training data of one address (tblAdrFBPPTKJP), edited in the grid.</summary>
    public class frmAdrFBPPTKJP : frmBasis
    {
        private readonly int Adr;

        public frmAdrFBPPTKJP(string strAdrNr, string strMatchcode) : base("Fortbildung PPT/KJP - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) => ((tblAdrFBPPTKJP)e.NewItem).lngNrAdr = Adr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrFBPPTKJP.Where(p => p.lngNrAdr == Adr));
        }
    }
}
