/*
 * Reads the bank codes through Track on the shared Db, sorted by strBLZ, and loads them when the
 * constructor calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammBLZ, edited in the grid.</summary>
    public class frmStammBLZ : frmBasis
    {
        public frmStammBLZ() : base("Stammdaten - Bankleitzahlen", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammBLZ.OrderBy(p => p.strBLZ));
        }
    }
}
