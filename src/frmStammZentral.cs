using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: the visible rows of tblStammZentral, edited in the grid.</summary>
    public class frmStammZentral : frmBasis
    {
        public frmStammZentral() : base("Stammdaten - Zentrale Einstellungen", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammZentral.Where(p => p.boolSichtbar != false).OrderBy(p => p.strBeschreibung));
        }
    }
}
