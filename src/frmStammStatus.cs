/*
 * Loads the status rows through Track on the shared Db, sorted by strTitel, when the constructor
 * calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammStatus, edited in the grid.</summary>
    public class frmStammStatus : frmBasis
    {
        public frmStammStatus() : base("Stammdaten - Status", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammStatus.OrderBy(p => p.strTitel));
        }
    }
}
