/*
 * Loads the vehicle types through Track on the shared Db, sorted by strTitel, when the constructor
 * calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammVermFzgArt, edited in the grid.</summary>
    public class frmStammVermFzgArt : frmBasis
    {
        public frmStammVermFzgArt() : base("Stammdaten - Fahrzeugarten", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammVermFzgArt.OrderBy(p => p.strTitel));
        }
    }
}
