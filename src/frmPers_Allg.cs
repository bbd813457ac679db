using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// The user's own staff record (tblStammPers), edited in the grid.
    /// </summary>
    public class frmPers_Allg : frmBasis
    {
        public frmPers_Allg() : base("Persönliche Daten", true)
        {
            dgDaten.CanUserAddRows = false;
            dgDaten.CanUserDeleteRows = false;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammPers.Where(p => p.cntNr == User));
        }
    }
}
