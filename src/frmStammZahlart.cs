/*
 * Loads the payment types through Track on the shared Db, sorted by strText, when the constructor
 * calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammZahlart, edited in the grid.</summary>
    public class frmStammZahlart : frmBasis
    {
        public frmStammZahlart() : base("Stammdaten - Zahlungsarten", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammZahlart.OrderBy(p => p.strText));
        }
    }
}
