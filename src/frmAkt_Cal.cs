/*
 * Shows the current user's activities for one month from qryAkt_Cal, starting with the month of
 * today. The ◀ and ▶ buttons shift Monat by one month and refill, and LoadRows rewrites the month
 * label on every load. A double click opens frmAkt for the row's activity, passing a null address
 * or contact number as 0.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>
    /// The user's activities of one month (qryAkt_Cal), paged with ◀/▶; a double click opens the activity.
    /// </summary>
    public class frmAkt_Cal : frmBasis
    {
        /// <summary>
        /// Always the first of a month, so AddMonths keeps it on day 1.
        /// </summary>
        private DateTime Monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private readonly Label lblMonat = new Label();

        public frmAkt_Cal() : base("Aktivitäten - Kalender", false)
        {
            pButton(pnlKopf, "◀", (s, e) => { Monat = Monat.AddMonths(-1); Fill(); });
            pnlKopf.Children.Add(lblMonat);
            pButton(pnlKopf, "▶", (s, e) => { Monat = Monat.AddMonths(1); Fill(); });
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                if (dgDaten.SelectedItem is qryAkt_Cal_Result z) new frmAkt((z.lngNrAdr ?? 0).ToString(), (z.lngNrAdrAP ?? 0).ToString(), z.cntNr.ToString(), "", "", "", "0").Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            lblMonat.Content = Monat.ToString("MMMM yyyy");
            using (var db = new EvdaTroEntities())
            {
                // The range runs from the first to the last day of the month, e.g. 1 February plus
                // one month minus one day gives 28 or 29 February.
                return db.qryAkt_Cal(User, Monat, Monat.AddMonths(1).AddDays(-1), null).ToList();
            }
        }
    }
}
