/*
 * Loads the qryAkt_WV rows for User into the grid, and a double click on a row opens that activity
 * in frmAkt.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// Open activities with a follow-up date (qryAkt_WV); a double click opens the activity.
    /// </summary>
    public class frmAkt_WV : frmBasis
    {
        public frmAkt_WV() : base("Aktivitäten - Wiedervorlage", false)
        {
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                // A missing address or contact number is passed to frmAkt as "0".
                if (dgDaten.SelectedItem is qryAkt_WV_Result z) new frmAkt((z.lngNrAdr ?? 0).ToString(), (z.lngNrAdrAP ?? 0).ToString(), z.cntNr.ToString(), "", "", "", "0").Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                // ToList reads all rows before the context is disposed, so the grid never queries
                // a closed context.
                return db.qryAkt_WV(null, User, null).ToList();
            }
        }
    }
}
