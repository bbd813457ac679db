/*
 * Fills a read-only grid from qryAkt_Liste for the current user. A double click opens frmAkt with
 * the row's numbers, a null address or contact becoming "0".
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// The user's activities (qryAkt_Liste); a double click opens the activity.
    /// </summary>
    public class frmAkt_Liste : frmBasis
    {
        public frmAkt_Liste() : base("Aktivitäten - Liste", false)
        {
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                if (dgDaten.SelectedItem is qryAkt_Liste_Result z) new frmAkt((z.lngNrAdr ?? 0).ToString(), (z.lngNrAdrAP ?? 0).ToString(), z.cntNr.ToString(), "", "", "", "0").Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                // Of the six query arguments only the user is set; the rest are null.
                return db.qryAkt_Liste(null, User, null, null, null, null).ToList();
            }
        }
    }
}
