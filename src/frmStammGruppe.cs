using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// Master data: the groups (tblStammGruppe), edited in the grid.
    /// </summary>
    public class frmStammGruppe : frmBasis
    {
        public frmStammGruppe() : base("Stammdaten - Gruppen", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammGruppe.OrderBy(p => p.strTitel));
        }
    }
}
