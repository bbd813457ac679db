/*
 * Reads the address types through Track on the shared Db, sorted by strAdressenart, and loads them
 * when the constructor calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammAdrArt, edited in the grid.</summary>
    public class frmStammAdrArt : frmBasis
    {
        public frmStammAdrArt() : base("Stammdaten - Adressenarten", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammAdrArt.OrderBy(p => p.strAdressenart));
        }
    }
}
