/*
 * Loads the VAT rates through Track on the shared Db, lowest decSatz first, when the constructor
 * calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammMwSt, edited in the grid.</summary>
    public class frmStammMwSt : frmBasis
    {
        public frmStammMwSt() : base("Stammdaten - MwSt-Sätze", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammMwSt.OrderBy(p => p.decSatz));
        }
    }
}
