/*
 * Reads the salutations through Track on the shared Db, sorted by strAnrede, and loads them when
 * the constructor calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammAnreden, edited in the grid.</summary>
    public class frmStammAnreden : frmBasis
    {
        public frmStammAnreden() : base("Stammdaten - Anreden", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammAnreden.OrderBy(p => p.strAnrede));
        }
    }
}
