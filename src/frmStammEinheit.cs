/*
 * Loads the units through Track on the shared Db, sorted by strTitel, as soon as the constructor
 * calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammEinheit, edited in the grid.</summary>
    public class frmStammEinheit : frmBasis
    {
        public frmStammEinheit() : base("Stammdaten - Einheiten", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammEinheit.OrderBy(p => p.strTitel));
        }
    }
}
