using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>
    /// Freight-brokerage orders (tblVerm, not archived), newest first, read-only: frmVermDetail
    /// changes them under its rights and locks. A double click opens one there, "Neu" a new one.
    /// </summary>
    public class frmVerm : frmBasis
    {
        public frmVerm() : base("Vermittlung - Aufträge", false)
        {
            pButton(pnlKopf, "Neu", (s, e) =>
            {
                // Ready for a new order, as frmVermDetail's own Neu makes it, under the same right.
                var Detail = new frmVermDetail("0", "Übersicht", "");
                if (Detail.cmdDSNeu.IsEnabled)
                {
                    Detail.Show();
                    Detail.cmdDSNeu.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
                }
                else
                {
                    Detail.Close();
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            });
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                if (dgDaten.SelectedItem is tblVerm Verm) new frmVermDetail(Verm.cntNr.ToString(), "Übersicht", "").Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.tblVerm.Where(p => p.boolArchiv != true).OrderByDescending(p => p.cntNr).ToList();
            }
        }
    }
}
