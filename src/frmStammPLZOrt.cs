/*
 * Loads the postcode and place rows through Track on the shared Db, sorted by strPLZ, when the
 * constructor calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammPLZOrt, edited in the grid.</summary>
    public class frmStammPLZOrt : frmBasis
    {
        public frmStammPLZOrt() : base("Stammdaten - PLZ / Orte", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammPLZOrt.OrderBy(p => p.strPLZ));
        }
    }
}
