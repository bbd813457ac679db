/*
 * Loads the shipping types through Track on the shared Db, sorted by strTitel, when the
 * constructor calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammVersandart, edited in the grid.</summary>
    public class frmStammVersandart : frmBasis
    {
        public frmStammVersandart() : base("Stammdaten - Versandarten", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammVersandart.OrderBy(p => p.strTitel));
        }
    }
}
