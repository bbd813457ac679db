using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Notes of all addresses the user may see (qryAdr_Bem), read-only.</summary>
    public class frmAdr_Bem : frmBasis
    {
        public frmAdr_Bem() : base("Adressen - Bemerkungen", false)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAdr_Bem(null, null, User, null).ToList();
            }
        }
    }
}
