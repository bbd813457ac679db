/*
 * Loads the access categories through Track on the shared Db, sorted by strRubrik, when the
 * constructor calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammZugangRubrik, edited in the grid.</summary>
    public class frmStammZugangRubrik : frmBasis
    {
        public frmStammZugangRubrik() : base("Stammdaten - Zugangsrubriken", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammZugangRubrik.OrderBy(p => p.strRubrik));
        }
    }
}
