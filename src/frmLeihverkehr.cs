using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Lending: all loans (tblLeihverkehr), edited in the grid.</summary>
    public class frmLeihverkehr : frmBasis
    {
        public frmLeihverkehr() : base("Leihverkehr", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblLeihverkehr.OrderByDescending(p => p.dateBeginn));
        }
    }
}
