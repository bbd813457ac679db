using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Billing: the invoice list from qryFakturaRELst, read-only.</summary>
    public class frmFakturaRELst : frmBasis
    {
        public frmFakturaRELst() : base("Faktura - Rechnungsliste", false)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryFakturaRELst(false, false, null, null, false, null, null, false, null, null).ToList();
            }
        }
    }
}
