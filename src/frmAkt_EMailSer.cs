/*
 * Sends one serial e-mail to every address in the user's address selection that has an e-mail
 * address, and logs one activity per recipient. LoadRows drops rows with an empty strEmail1, so
 * the grid shows exactly the recipients. Senden puts all of them into the Bcc of a single mailto:
 * URI for the default mail client. It then saves one tblAdrAkt row per grid row and reports the
 * count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>
    /// Serial e-mail to the user's address selection (qryAdr_ListeAusw) as Bcc through the default mail client.
    /// </summary>
    public class frmAkt_EMailSer : frmBasis
    {
        private readonly TextBox txtBetreff = new TextBox { Width = 300 };
        private readonly TextBox txtText = new TextBox { Width = 600, Height = 120, AcceptsReturn = true, TextWrapping = TextWrapping.Wrap };

        public frmAkt_EMailSer() : base("Serien-E-Mail", false)
        {
            pnlKopf.Children.Add(new Label { Content = "Betreff:" });
            pnlKopf.Children.Add(txtBetreff);
            pnlKopf.Children.Add(new Label { Content = "Text:" });
            pnlKopf.Children.Add(txtText);
            pButton(pnlFuss, "Senden", (s, e) => pSenden());
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAdr_ListeAusw("YYYYYYYYY", User, User, 0).Where(p => !string.IsNullOrEmpty(p.strEmail1)).ToList();
            }
        }

        private void pSenden()
        {
            // Proceeds only when the grid's items source is a List of selection rows with at least
            // one entry.
            if (!(dgDaten.ItemsSource is List<qryAdr_ListeAusw_Result> Liste) || Liste.Count == 0) return;
            try
            {
                // Addresses are joined with semicolons, e.g. a@x and b@y give bcc=a@x;b@y; subject
                // and body are percent-escaped.
                Process.Start(new ProcessStartInfo("mailto:?bcc=" + string.Join(";", Liste.Select(p => p.strEmail1)) + "&subject=" + Uri.EscapeDataString(txtBetreff.Text) + "&body=" + Uri.EscapeDataString(txtText.Text)) { UseShellExecute = true });
                using (var db = new EvdaTroEntities())
                {
                    foreach (var z in Liste)
                    {
                        // A contact number of 0 is stored as NULL, any other value as given; the
                        // address number is copied unchanged.
                        db.tblAdrAkt.Add(new tblAdrAkt
                        {
                            lngNrAdr = z.lngNrAdr,
                            lngNrAdrAP = z.lngNrAdrAP == 0 ? (int?)null : z.lngNrAdrAP,
                            lngUser = User,
                            dateADatum = DateTime.Today,
                            dateAZeit = DateTime.Now,
                            strBetreff = txtBetreff.Text,
                            strEMail1 = z.strEmail1
                        });
                    }
                    // A single SaveChanges writes all rows together, and only after the mail
                    // client has been started.
                    db.SaveChanges();
                }
                MessageBox.Show(Liste.Count + " Aktivitäten wurden angelegt.", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
