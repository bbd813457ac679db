using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: the template folders (tblStammOrdner), edited in the grid.</summary>
    public class frmStammOrdner : frmBasis
    {
        public frmStammOrdner() : base("Stammdaten - Ordner", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammOrdner.OrderBy(p => p.strOrdner));
        }
    }
}
