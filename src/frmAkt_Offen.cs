/*
 * Fills a read-only grid from qryAkt_Offen for the current user. A double click opens frmAkt with
 * the row's numbers, a null address or contact becoming "0".
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// The user's open activities (qryAkt_Offen); a double click opens the activity.
    /// </summary>
    public class frmAkt_Offen : frmBasis
    {
        public frmAkt_Offen() : base("Aktivitäten - Offen", false)
        {
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                if (dgDaten.SelectedItem is qryAkt_Offen_Result z) new frmAkt((z.lngNrAdr ?? 0).ToString(), (z.lngNrAdrAP ?? 0).ToString(), z.cntNr.ToString(), "", "", "", "0").Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                // Of the four query arguments only the user is set; the rest are null.
                return db.qryAkt_Offen(null, User, null, null).ToList();
            }
        }
    }
}
