/*
 * Loads the countries through Track on the shared Db, sorted by strName, when the constructor
 * calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammLand, edited in the grid.</summary>
    public class frmStammLand : frmBasis
    {
        public frmStammLand() : base("Stammdaten - Länder", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammLand.OrderBy(p => p.strName));
        }
    }
}
