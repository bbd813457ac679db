using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// Due reminders and follow-ups of the user (qryAkt_Erinnerung); a double click opens the activity.
    /// </summary>
    public class frmAkt_Erinnerung : frmBasis
    {
        public frmAkt_Erinnerung() : base("Erinnerungen - Aktivitäten", false)
        {
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                if (dgDaten.SelectedItem is qryAkt_Erinnerung_Result z) new frmAkt("0", "0", z.cntNr.ToString(), "", "", "", "0").Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAkt_Erinnerung(User).ToList();
            }
        }
    }
}
