/*
 * Files saved .msg e-mails from the user's inbox folder as activities of a chosen address. The
 * grid lists the .msg files whose name without extension is not yet any activity's strEntryID,
 * showing only name, size and write time. The Adresse… button opens frmAdr_Ueber. The Activated
 * handler reads gAdrNr1 and gAdrMatchcode from Application.Current.Properties whenever the window
 * regains focus. Einlesen stores the selected file as an activity and refills, so that file drops
 * out of the list.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>
    /// Saved e-mails (*.msg) of the inbox folder that are not yet activities; "Einlesen" files one under the picked address.
    /// </summary>
    public class frmAkt_EMailEinlesen : frmBasis
    {
        /// <summary>
        /// Stays 0 until an address has been taken over; pEinlesen refuses to run while it is 0.
        /// </summary>
        private int AdrNr;
        private readonly Label lblAdresse = new Label { Content = "Adresse: -" };

        public frmAkt_EMailEinlesen() : base("E-Mails einlesen", false)
        {
            pButton(pnlKopf, "Adresse…", (s, e) => new frmAdr_Ueber("Adr", "XXXXXXXXX", "").Show());
            pnlKopf.Children.Add(lblAdresse);
            pButton(pnlKopf, "Einlesen", (s, e) => pEinlesen());
            // Using |= keeps a cancel already set by another handler; every column except Name,
            // Length and LastWriteTime is hidden.
            dgDaten.AutoGeneratingColumn += (s, e) => e.Cancel |= !new[] { "Name", "Length", "LastWriteTime" }.Contains(e.PropertyName);
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                try
                {
                    if (dgDaten.SelectedItem is FileInfo Datei) Process.Start(new ProcessStartInfo(Datei.FullName) { UseShellExecute = true });
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            };
            // Runs on every activation, and an empty gAdrNr1 means there is nothing new. The three
            // keys are cleared after reading, so the same choice is not applied again on the next
            // activation.
            Activated += (s, e) =>
            {
                string Nr1 = Application.Current.Properties["gAdrNr1"].ToString();
                if (Nr1 == "") return;
                AdrNr = Nr(Nr1);
                lblAdresse.Content = "Adresse: " + Application.Current.Properties["gAdrMatchcode"];
                Application.Current.Properties["gAdrNr1"] = "";
                Application.Current.Properties["gAdrNr2"] = "";
                Application.Current.Properties["gAdrMatchcode"] = "";
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            // The folder comes from a per-user setting; if it does not exist, GetFiles throws
            // DirectoryNotFoundException.
            string Pfad = basAbfragen.gPersInfo1(User, "E-Mail Pfad Ablage Posteingang");
            using (var db = new EvdaTroEntities())
            {
                // All existing entry IDs are loaded once and compared in memory, e.g. abc.msg is
                // listed only while no activity has strEntryID "abc".
                var Vorhanden = db.tblAdrAkt.Where(p => p.strEntryID != null).Select(p => p.strEntryID).ToList();
                return new DirectoryInfo(Pfad).GetFiles("*.msg").Where(f => !Vorhanden.Contains(Path.GetFileNameWithoutExtension(f.Name))).ToList();
            }
        }

        private void pEinlesen()
        {
            // Nothing happens without a selected file.
            if (!(dgDaten.SelectedItem is FileInfo Datei)) return;
            if (AdrNr == 0)
            {
                MessageBox.Show("Bitte zuerst eine Adresse auswählen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            try
            {
                using (var db = new EvdaTroEntities())
                {
                    // The file's last write time serves as both date and time. The bare file name
                    // goes into strEntryID, which is what hides the file on the next load.
                    db.tblAdrAkt.Add(new tblAdrAkt
                    {
                        lngNrAdr = AdrNr,
                        lngUser = User,
                        dateADatum = Datei.LastWriteTime,
                        dateAZeit = Datei.LastWriteTime,
                        strBetreff = Datei.Name,
                        strEntryID = Path.GetFileNameWithoutExtension(Datei.Name),
                        byteEntryIDInfo = 4
                    });
                    db.SaveChanges();
                }
                Fill();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
