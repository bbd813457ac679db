/*
 * Lists, read-only, the qryAdrProj rows for one address, passing the current user as well, through
 * a context opened for each load and disposed once ToList has read all rows.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Projects that have activities of one address (qryAdrProj), read-only.</summary>
    public class frmAdrProj : frmBasis
    {
        private readonly int Adr;

        public frmAdrProj(string strAdrNr, string strMatchcode) : base("Projekte - " + strMatchcode, false)
        {
            Adr = Nr(strAdrNr);
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAdrProj(Adr, User).ToList();
            }
        }
    }
}
