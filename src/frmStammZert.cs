/*
 * Loads the certificates through Track on the shared Db, sorted by strTitel, when the constructor
 * calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammZert, edited in the grid.</summary>
    public class frmStammZert : frmBasis
    {
        public frmStammZert() : base("Stammdaten - Zertifikate", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammZert.OrderBy(p => p.strTitel));
        }
    }
}
