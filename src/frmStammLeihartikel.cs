/*
 * Loads the loan articles through Track on the shared Db, sorted by strTitel, when the constructor
 * calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammLeihartikel, edited in the grid.</summary>
    public class frmStammLeihartikel : frmBasis
    {
        public frmStammLeihartikel() : base("Stammdaten - Leihartikel", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammLeihartikel.OrderBy(p => p.strTitel));
        }
    }
}
