/*
 * Shows the brokerage invoice list read-only, from qryFakturaRELst with every flag false, every
 * other filter null and area "Verm". ToList reads the rows before the context closes.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Billing: the invoice list of the brokerage from qryFakturaRELst, read-only.</summary>
    public class frmVermFakturaRELst : frmBasis
    {
        public frmVermFakturaRELst() : base("Vermittlung - Rechnungsliste", false)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryFakturaRELst(false, false, null, null, false, null, null, false, null, "Verm").ToList();
            }
        }
    }
}
