/*
 * Keeps the current user's time records in an editable grid. Start appends a record stamped with
 * the current time and saves it. Stop stamps the end time on the selected record, stores end minus
 * start as the duration and saves. Both commit a pending row edit first.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>
    /// The user's time records (tblAkt_Timer), edited in the grid; Start opens a record, Stop closes the selected one.
    /// </summary>
    public class frmAkt_Timer : frmBasis
    {
        public frmAkt_Timer() : base("Zeiterfassung", true)
        {
            pButton(pnlKopf, "Start", (s, e) => pStart());
            pButton(pnlKopf, "Stop", (s, e) => pStop());
            dgDaten.InitializingNewItem += (s, e) => pNeu((tblAkt_Timer)e.NewItem);
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAkt_Timer.Where(p => p.lngUser == User).OrderByDescending(p => p.dateADatum));
        }

        /// <summary>
        /// Shared by Start and by rows added in the grid; it sets only user and date, so a
        /// grid-added row has no start time.
        /// </summary>
        private void pNeu(tblAkt_Timer Zeit)
        {
            Zeit.lngUser = User;
            Zeit.dateADatum = DateTime.Today;
        }

        private void pStart()
        {
            if (!(dgDaten.ItemsSource is IList Liste)) return;
            dgDaten.CommitEdit(DataGridEditingUnit.Row, true);
            var Zeit = new tblAkt_Timer { dateAZeit = DateTime.Now };
            pNeu(Zeit);
            Liste.Add(Zeit);
            pSpeichern();
        }

        private void pStop()
        {
            if (!(dgDaten.SelectedItem is tblAkt_Timer Zeit)) return;
            dgDaten.CommitEdit(DataGridEditingUnit.Row, true);
            Zeit.dateEZeit = DateTime.Now;
            // E.g. a start of 09:15 and a stop of 10:45 give 1 h 30 min; stopping the same record
            // again overwrites its end and duration.
            Zeit.dateDauer = Zeit.dateEZeit - Zeit.dateAZeit;
            pSpeichern();
        }
    }
}
