using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// Telephone list (qryAkt_TelListe); a double click opens the call window for the address.
    /// </summary>
    public class frmAkt_TelListe : frmBasis
    {
        public frmAkt_TelListe() : base("Telefonliste", false)
        {
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                if (dgDaten.SelectedItem is qryAkt_TelListe_Result z) new frmAkt_Tel(z.cntNr.ToString(), "0", "cmdTel1", 0, "").Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAkt_TelListe(null, User, null).ToList();
            }
        }
    }
}
