/*
 * Fills a read-only grid from qryAkt_Fibu for the current user. A double click opens frmAkt with
 * the row's address, contact and activity numbers, a null address or contact becoming "0".
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// Billable activities not yet invoiced (qryAkt_Fibu); a double click opens the activity.
    /// </summary>
    public class frmAkt_Fibu : frmBasis
    {
        public frmAkt_Fibu() : base("Aktivitäten - Abrechnung", false)
        {
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                if (dgDaten.SelectedItem is qryAkt_Fibu_Result z) new frmAkt((z.lngNrAdr ?? 0).ToString(), (z.lngNrAdrAP ?? 0).ToString(), z.cntNr.ToString(), "", "", "", "0").Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                // Only the user argument is set; the other two are passed as null.
                return db.qryAkt_Fibu(null, User, null).ToList();
            }
        }
    }
}
