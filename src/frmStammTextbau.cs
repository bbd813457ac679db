/*
 * Loads the text modules through Track on the shared Db, sorted by strKuerzel, when the
 * constructor calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammTextbau, edited in the grid.</summary>
    public class frmStammTextbau : frmBasis
    {
        public frmStammTextbau() : base("Stammdaten - Textbausteine", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammTextbau.OrderBy(p => p.strKuerzel));
        }
    }
}
