/*
 * Composes an e-mail for an address or contact person and lists the mails already logged for that
 * address. The constructor builds the To, subject and text fields. It pre-fills To from the
 * contact's strEmail1 when a contact number is given, otherwise from the address, and then calls
 * Fill. Senden hands a mailto: URI to the default mail handler and, when an attachment path was
 * passed, opens Explorer on that file. It then stores a tblAdrAkt row with strEMail1 set and
 * refills, so the new mail appears in the list, whose filter requires strEMail1.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>
    /// E-mail to an address through the default mail client (mailto:); each mail is kept as a tblAdrAkt row.
    /// </summary>
    public class frmAkt_EMail : frmBasis
    {
        /// <summary>
        /// Zero means none; a zero is saved as a NULL number on the activity row.
        /// </summary>
        private readonly int NrAdr, NrAP;
        private readonly string Anhang;
        private readonly TextBox txtAn, txtBetreff, txtText;

        public frmAkt_EMail(string strAdrNr, string strAPNr, string strAktNr, int intInfo, string strInfo, string strAnhang) : base("E-Mail", false)
        {
            NrAdr = Nr(strAdrNr);
            NrAP = Nr(strAPNr);
            Anhang = strAnhang;
            // The call order fixes the header layout: To, subject, text, then the attachment
            // label.
            txtAn = pFeld("An:", 300, false);
            txtBetreff = pFeld("Betreff:", 300, false);
            txtText = pFeld("Text:", 600, true);
            if (!string.IsNullOrEmpty(Anhang)) pnlKopf.Children.Add(new Label { Content = "Anhang: " + Anhang });
            pButton(pnlFuss, "Senden", (s, e) => pSenden());
            try
            {
                using (var db = new EvdaTroEntities())
                {
                    if (NrAdr != 0) Title += " - " + db.tblAdr.Where(p => p.cntNr == NrAdr).Select(p => p.strMatchcode).FirstOrDefault();
                    // FirstOrDefault yields null when no row matches, which leaves the To field
                    // empty.
                    txtAn.Text = NrAP != 0 ? db.tblAdrAP.Where(p => p.cntNr == NrAP).Select(p => p.strEmail1).FirstOrDefault()
                                           : db.tblAdr.Where(p => p.cntNr == NrAdr).Select(p => p.strEmail1).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // A failing lookup only shows a message; the window still opens and fills its
                // list.
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                // Without an address (Nr 0) the mails are saved with lngNrAdr NULL, so those are listed.
                return db.tblAdrAkt.Where(p => ((NrAdr == 0 && p.lngNrAdr == null) || p.lngNrAdr == NrAdr) && p.strEMail1 != null).OrderByDescending(p => p.dateADatum).ToList();
            }
        }

        /// <summary>
        /// Adds a label and a text box to the header panel. Multi-line fields accept Return, wrap
        /// and get a fixed height of 120; single-line fields keep a NaN height and so size to their
        /// content.
        /// </summary>
        private TextBox pFeld(string Text, double Breite, bool Mehrzeilig)
        {
            var Feld = new TextBox { Width = Breite, AcceptsReturn = Mehrzeilig, TextWrapping = Mehrzeilig ? TextWrapping.Wrap : TextWrapping.NoWrap, Height = Mehrzeilig ? 120 : double.NaN };
            pnlKopf.Children.Add(new Label { Content = Text });
            pnlKopf.Children.Add(Feld);
            return Feld;
        }

        private void pSenden()
        {
            try
            {
                // UseShellExecute lets Windows open the mailto: URI with the registered mail
                // client. Subject and body are percent-escaped, e.g. a space becomes %20 and a
                // line break %0D%0A.
                Process.Start(new ProcessStartInfo("mailto:" + txtAn.Text + "?subject=" + Uri.EscapeDataString(txtBetreff.Text) + "&body=" + Uri.EscapeDataString(txtText.Text)) { UseShellExecute = true });
                // The path is wrapped in quotes so a path with spaces stays one /select argument.
                if (!string.IsNullOrEmpty(Anhang)) Process.Start("explorer.exe", "/select,\"" + Anhang + "\"");
                using (var db = new EvdaTroEntities())
                {
                    // The row is written only after the mail client has been started; if
                    // Process.Start throws, nothing is saved.
                    db.tblAdrAkt.Add(new tblAdrAkt
                    {
                        lngNrAdr = NrAdr == 0 ? (int?)null : NrAdr,
                        lngNrAdrAP = NrAP == 0 ? (int?)null : NrAP,
                        lngUser = User,
                        dateADatum = DateTime.Today,
                        dateAZeit = DateTime.Now,
                        strBetreff = txtBetreff.Text,
                        memoBemerkung1 = txtText.Text,
                        strEMail1 = txtAn.Text
                    });
                    db.SaveChanges();
                }
                // Refilling shows the new row, since strEMail1 is set from the To field and the
                // list requires it to be non-null.
                Fill();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
