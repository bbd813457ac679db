/*
 * Lists, read-only, all qryAdr_Fibu rows with fixed arguments, false and null throughout, through
 * a context opened for each load and disposed after ToList.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Course accounting of all addresses (qryAdr_FBFibu), read-only.</summary>
    public class frmAdr_FBFibu : frmBasis
    {
        public frmAdr_FBFibu() : base("Fortbildung - Fibu", false)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAdr_FBFibu(false, null, false, null, null, false, null, false, null).ToList();
            }
        }
    }
}
