using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: the contact types (tblStammKontaktart), edited in the grid.</summary>
    public class frmStammKontaktart : frmBasis
    {
        public frmStammKontaktart() : base("Stammdaten - Kontaktarten", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammKontaktart.OrderBy(p => p.strKuerzel));
        }
    }
}
