/*
 * Lists the rows of qryVermAuftragListe, called with both parameters null, in a context of its own
 * that is disposed after ToList has materialized the result.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Brokerage: the orders per week and principal from qryVermAuftragListe, read-only.</summary>
    public class frmVermAuftragListe : frmBasis
    {
        public frmVermAuftragListe() : base("Vermittlung - Auftragsliste", false)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryVermAuftragListe(null, null).ToList();
            }
        }
    }
}
