/*
 * Reads the tblStammDSGVO rows through Track on the shared Db, sorted by strTitel, and loads them
 * when the constructor calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammDSGVO, edited in the grid.</summary>
    public class frmStammDSGVO : frmBasis
    {
        public frmStammDSGVO() : base("Stammdaten - DSGVO", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammDSGVO.OrderBy(p => p.strTitel));
        }
    }
}
