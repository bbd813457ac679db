/*
 * Shows the course dates of one calendar month, read in a context of its own. The arrow buttons
 * shift Monat by one month and reload, and LoadRows also updates the month label.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>FB: the course dates (tblStammFBTerm) of one month; ◀/▶ change the month.</summary>
    public class frmStammFBKalender : frmBasis
    {
        /// <summary>
        /// Starts on day 1, so AddMonths keeps day 1 and each range covers a whole month.
        /// </summary>
        private DateTime Monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private readonly Label lblMonat = new Label();

        public frmStammFBKalender() : base("FB - Kalender", false)
        {
            pButton(pnlKopf, "◀", (s, e) => { Monat = Monat.AddMonths(-1); Fill(); });
            pnlKopf.Children.Add(lblMonat);
            pButton(pnlKopf, "▶", (s, e) => { Monat = Monat.AddMonths(1); Fill(); });
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            lblMonat.Content = Monat.ToString("MMMM yyyy");
            // Half-open range: for March, Ende is 1 April, so times on 31 March still count.
            DateTime Ende = Monat.AddMonths(1);
            using (var db = new EvdaTroEntities())
            {
                return db.tblStammFBTerm.Where(p => p.dateDatum >= Monat && p.dateDatum < Ende).OrderBy(p => p.dateDatum).ThenBy(p => p.dateAZeit).ToList();
            }
        }
    }
}
