using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CalreVio
{
    /// <summary>
    /// Archiving by group: moves old activities of each group with an archive group there (qryGlobalArch).
    /// </summary>
    public class frmGlobalArch : frmBasis
    {
        public frmGlobalArch() : base("Archivierung", false)
        {
            pButton(pnlFuss, "Archivieren", (s, e) => pArchivieren());
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.tblStammGruppe.Where(p => p.lngArchivGrp != null).OrderBy(p => p.strTitel).ToList();
            }
        }

        private void pArchivieren()
        {
            if (!(dgDaten.ItemsSource is List<tblStammGruppe> Liste)) return;
            if (MessageBox.Show("Sollen die Aktivitäten jetzt archiviert werden?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes) return;
            try
            {
                int Anzahl = 0;
                using (var db = new EvdaTroEntities())
                {
                    foreach (var g in Liste)
                    {
                        Anzahl += db.qryGlobalArch(g.cntNr, DateTime.Today.AddDays(-(g.lngArchivTage ?? 0)), g.lngArchivGrp);
                    }
                }
                MessageBox.Show(Anzahl + " Aktivitäten wurden archiviert.", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
