/*
 * Loads the rooms through Track on the shared Db, sorted by strRaumNr, when the constructor calls
 * Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammFBRaum, edited in the grid.</summary>
    public class frmStammFBRaum : frmBasis
    {
        public frmStammFBRaum() : base("Stammdaten - FB-Räume", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammFBRaum.OrderBy(p => p.strRaumNr));
        }
    }
}
