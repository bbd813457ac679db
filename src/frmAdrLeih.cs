/*
 * Lists, read-only, the lending rows of one address from qryAdrLeih; each load opens its own
 * short-lived context.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Loans of one address as borrower (qryAdrLeih), read-only.</summary>
    public class frmAdrLeih : frmBasis
    {
        private readonly int Adr;

        public frmAdrLeih(string strAdrNr, string strMatchcode) : base("Leihverkehr - " + strMatchcode, false)
        {
            Adr = Nr(strAdrNr);
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                // ToList reads every row before the using block disposes the context.
                return db.qryAdrLeih(Adr).ToList();
            }
        }
    }
}
