/*
 * Loads the contract statuses through Track on the shared Db, sorted by strTitel, when the
 * constructor calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammFBStatusVertrag, edited in the grid.</summary>
    public class frmStammFBStatusVertrag : frmBasis
    {
        public frmStammFBStatusVertrag() : base("Stammdaten - FB-Vertragsstatus", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammFBStatusVertrag.OrderBy(p => p.strTitel));
        }
    }
}
