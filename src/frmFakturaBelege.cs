using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Billing: the documents of one kind (AB, AG, GU, VE) from qryFakturaBelege, read-only.</summary>
    public class frmFakturaBelege : frmBasis
    {
        private readonly string BelegArt;

        public frmFakturaBelege(string strBelegArt) : base("Faktura - Belege " + strBelegArt, false)
        {
            BelegArt = strBelegArt;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryFakturaBelege(null, BelegArt).ToList();
            }
        }
    }
}
