/*
 * Loads the networks through Track on the shared Db, sorted by strTitel, when the constructor
 * calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammNetz, edited in the grid.</summary>
    public class frmStammNetz : frmBasis
    {
        public frmStammNetz() : base("Stammdaten - Netzwerke", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammNetz.OrderBy(p => p.strTitel));
        }
    }
}
