/*
 * Logs a user in. The grid lists the users from qryCBOUser, and Anmelden or Return in the password
 * box checks the selected user. On success, the user number is written to the application's config
 * file, the appSettings section is reloaded, and the dialog closes with DialogResult true. Any
 * failure shows a message and leaves the dialog open.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CalreVio
{
    /// <summary>
    /// Login dialog: checks the chosen user's password and stores the user in AppSettings "User".
    /// </summary>
    public class frmAnmeldung : frmBasis
    {
        private readonly PasswordBox pwdKennwort = new PasswordBox { Width = 200 };

        public frmAnmeldung() : base("Anmeldung", false)
        {
            pnlKopf.Children.Add(new Label { Content = "Kennwort:" });
            pnlKopf.Children.Add(pwdKennwort);
            pwdKennwort.KeyDown += (s, e) => { if (e.Key == Key.Return) pAnmelden(); };
            pButton(pnlFuss, "Anmelden", (s, e) => pAnmelden());
            cmdClose.Content = "Abbrechen (F12)";
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryCBOUser().ToList();
            }
        }

        private void pAnmelden()
        {
            if (!(dgDaten.SelectedItem is qryCBOUser_Result z))
            {
                MessageBox.Show("Bitte einen Benutzer auswählen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            try
            {
                tblStammPers Pers;
                using (var db = new EvdaTroEntities())
                {
                    Pers = db.tblStammPers.FirstOrDefault(p => p.cntNr == z.cntNr);
                }
                // A null stored password counts as empty text. Only an explicit false in
                // boolZugriff blocks access.
                if (Pers == null || (Pers.strPassword ?? "") != pwdKennwort.Password || Pers.boolZugriff == false)
                {
                    MessageBox.Show("Das Kennwort ist falsch oder der Benutzer hat keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                // Opens the exe's own configuration file. The "User" key must already exist,
                // because Settings["User"] returns null for a missing key and .Value would then
                // throw.
                Configuration c = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                c.AppSettings.Settings["User"].Value = Pers.cntNr.ToString();
                c.Save(ConfigurationSaveMode.Modified);
                // RefreshSection drops the cached appSettings, so the next read of AppSettings
                // sees the new user.
                ConfigurationManager.RefreshSection("appSettings");
                // Setting DialogResult closes the dialog and makes ShowDialog return true to the
                // caller.
                DialogResult = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
