using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Billing: the document list of one kind (AB, AG, GU, VE) from qryFakturaBelegeLst, read-only.</summary>
    public class frmFakturaBelegeLst : frmBasis
    {
        private readonly string BelegArt;

        public frmFakturaBelegeLst(string strBelegArt) : base("Faktura - Belegliste " + strBelegArt, false)
        {
            BelegArt = strBelegArt;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryFakturaBelegeLst(false, null, null, false, null, null, false, null, false, null, BelegArt).ToList();
            }
        }
    }
}
