/*
 * Handles the party events of the frmVermDetail window: it assigns a dispo number to a saved
 * record, opens address, e-mail, phone and article windows for the AG, AGBel, AN, ANAbl and Sped
 * parties, reloads party data when a matchcode combo box changes, and recalculates amounts and VAT
 * when input fields lose focus. Most launchers first compare the party's number text box with "0",
 * which means no party is set, and then check a permission flag, showing a notice and stopping if
 * access is missing. The matchcode combo boxes share the CBOPerm field: GotFocus stores the
 * current number, and LostFocus reloads only when a different nonzero entry was picked. The phone
 * handlers share the name field to pass on which of three phone numbers was clicked.
 */
using System.Linq;
using System.Windows.Input;
using System.Windows;
using System;

namespace CalreVio
{
    partial class frmVermDetail
    {
        /// <summary>
        /// Three guards run in order before a number is handed out: the record must be saved (txtNr
        /// filled), the database must not already hold a nonzero dispo number for it, and the
        /// on-screen dispo field must be empty or "0".
        /// </summary>
        private void cmdDispoNr_Click(object sender, RoutedEventArgs e)
        {
            // An empty txtNr means the record has no cntNr in tblVerm yet, so there is no row to
            // update.
            if (string.IsNullOrEmpty(txtNr.Text))
            {
                MessageBox.Show("Sie können nur für bereits angelegte Datensätze eine Disponummer vergeben!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                return;
            }
            int Anz;
            // This short-lived context serves only the count and is disposed before any write.
            using (var Entities = new EvdaTroEntities())
            {
                var ID = Convert.ToInt32(txtNr.Text);
                // Counts rows with this cntNr whose intDispoNr is nonzero. This catches a number
                // assigned in the database while the window still shows an older state, which is
                // why the notice asks the user to refresh.
                Anz = Entities.tblVerm.Count(t => t.intDispoNr != 0 && t.cntNr == ID);
            }
            if (Anz > 0)
            {
                MessageBox.Show("Die Disponummer wurde bereits vergeben, bitte aktualisieren Sie die Ansicht!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                return;
            }

            // Zentrale Infos auslesen
            if (string.IsNullOrEmpty(txtDetailDispoNr.Text) | txtDetailDispoNr.Text == "0")
            {
                int ID = Convert.ToInt32(txtNr.Text);
                // gZentralInfo1 returns the stored text for the key "Vermittlung - DispoNr", which
                // serves as the next number to hand out. Convert.ToInt32 throws if that text is
                // not numeric.
                int Nr = Convert.ToInt32(basAbfragen.gZentralInfo1("Vermittlung - DispoNr"));
                // The field shows the new number at once, before anything is saved.
                txtDetailDispoNr.Text = Nr.ToString();

                // Each write uses its own context held in the EntitiesString field and disposed at
                // the end of its using block, so the record and the counter are saved by two
                // separate SaveChanges calls.
                using (EntitiesString = new EvdaTroEntities())
                {
                    // The first tblVerm row with this cntNr receives the number.
                    EntitiesString.tblVerm.Where(p => p.cntNr == ID).FirstOrDefault().intDispoNr = Nr;
                    EntitiesString.SaveChanges();
                }

                // Example: if central info holds "1000", the record gets 1000 and "1001" is
                // written back below, so the next call hands out 1001. The record is updated
                // before the counter is advanced.
                Nr++;
                using (EntitiesString = new EvdaTroEntities())
                {
                    // The key must match the one read above exactly, or the counter would be read
                    // and written under different entries.
                    EntitiesString.tblStammZentral.Where(p => p.strBeschreibung == "Vermittlung - DispoNr").FirstOrDefault().strInfo1 = Nr.ToString();
                    EntitiesString.SaveChanges();
                }
                // Reloads the view so the new dispo number appears in the list.
                ViewFill();

            }
            else
            {
                // Reached when the dispo field already shows a number other than "0".
                MessageBox.Show("Es ist bereits eine Dispo-Nr. vorhanden!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
            }
        }

        /// <summary>
        /// Opens the frmStammEinheit window when StammEinheit allows it. Show opens it modeless, so
        /// this window stays usable. Any exception is reported only by its message text.
        /// </summary>
        private void CBOEinheit_MouseDoubleClick(Object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (!StammEinheit)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                    return;
                }
                frmStammEinheit frmStammEinheitSubMenu = new frmStammEinheit();
                frmStammEinheitSubMenu.Show(); // Formular anzeigen
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Works like CBOEinheit_MouseDoubleClick, but opens frmStammMwSt and is gated by
        /// StammMwSt.
        /// </summary>
        private void CBOMwSt_MouseDoubleClick(Object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (StammMwSt == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                    return;
                }
                frmStammMwSt frmStammMwStSubMenu = new frmStammMwSt();
                frmStammMwStSubMenu.Show(); // Formular anzeigen
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens frmAdr in "Adr" mode for the number in txtNrAG. If that number is "0", nothing
        /// happens and no notice appears, because the Adr permission is only checked after the "0"
        /// test.
        /// </summary>
        private void cmdAGMatchcode_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrAG.Text != "0")  // Pfüfung, ob eine AG-Nr vorhanden ist
            {
                try
                {
                    if (!Adr)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAdr frmAdrSubMenu = new frmAdr(txtNrAG.Text, "Adr");
                    frmAdrSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Passes the AG number first and "0" second, meaning no AGBel; cmdAGBelEmail1_Click passes
        /// the AGBel number in that second position instead.
        /// </summary>
        private void cmdAGEmail1_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrAG.Text != "0")  // Pfüfung, ob eine AG-Nr vorhanden ist
            {
                try
                {
                    if (!AktEMail)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAkt_EMail frmAkt_EMailSubMenu = new frmAkt_EMail(txtNrAG.Text, "0", "0", 0, "", "");
                    frmAkt_EMailSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// One handler serves six AG phone buttons. Button names ending in 11 or 12 map to
        /// "cmdTel1", 21 or 22 to "cmdTel2", and 31 or 32 to "cmdTel3". The result is kept in the
        /// shared field name and passed to frmAkt_Tel.
        /// </summary>
        private void cmdAGTel_Click(object sender, RoutedEventArgs e)
        {
            // The sender is cast with as, so this expects the handler to be attached to Button
            // controls whose names follow the pattern below.
            var Button = sender as System.Windows.Controls.Button;
            string Nr = Button.Name.ToString();
            if (Nr == "cmdAGTel11" | Nr == "cmdAGTel12")
            {
                name = "cmdTel1";
            }
            else if (Nr == "cmdAGTel21" | Nr == "cmdAGTel22")
            {
                name = "cmdTel2";
            }
            else if (Nr == "cmdAGTel31" | Nr == "cmdAGTel32")
            {
                name = "cmdTel3";
            }

            // The name mapping above runs even when no AG is set; only opening the window depends
            // on this test.
            if (txtNrAG.Text != "0")  // Pfüfung, ob eine AG-Nr vorhanden ist
            {
                try
                {
                    if (!AktTel)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    // The second argument is "0" because the call concerns the AG itself, not an
                    // AGBel.
                    frmAkt_Tel frmAkt_TelSubMenu = new frmAkt_Tel(txtNrAG.Text, "0", name, 0, "");
                    frmAkt_TelSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the e-mail window with both the AG number and the AGBel number, but only the AGBel
        /// number is tested against "0".
        /// </summary>
        private void cmdAGBelEmail1_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrAGBel.Text != "0")  // Pfüfung, ob eine AGBel-Nr vorhanden ist
            {
                try
                {
                    if (!AktEMail)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAkt_EMail frmAkt_EMailSubMenu = new frmAkt_EMail(txtNrAG.Text, txtNrAGBel.Text, "0", 0, "", "");
                    frmAkt_EMailSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Uses the same 11/12, 21/22, 31/32 mapping as cmdAGTel_Click for the AGBel buttons, and
        /// passes the AG number together with the AGBel number.
        /// </summary>
        private void cmdAGBelTel_Click(object sender, RoutedEventArgs e)
        {
            var Button = sender as System.Windows.Controls.Button;
            string Nr = Button.Name.ToString();
            if (Nr == "cmdAGBelTel11" | Nr == "cmdAGBelTel12")
            {
                name = "cmdTel1";
            }
            else if (Nr == "cmdAGBelTel21" | Nr == "cmdAGBelTel22")
            {
                name = "cmdTel2";
            }
            else if (Nr == "cmdAGBelTel31" | Nr == "cmdAGBelTel32")
            {
                name = "cmdTel3";
            }

            if (txtNrAGBel.Text != "0")  // Pfüfung, ob eine AGBel-Nr vorhanden ist
            {
                try
                {
                    if (!AktTel)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAkt_Tel frmAkt_TelSubMenu = new frmAkt_Tel(txtNrAG.Text, txtNrAGBel.Text, name, 0, "");
                    frmAkt_TelSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Works like cmdAGMatchcode_Click, but for the number in txtNrAN.
        /// </summary>
        private void cmdANMatchcode_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrAN.Text != "0")  // Pfüfung, ob eine AN-Nr vorhanden ist
            {
                try
                {
                    if (!Adr)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAdr frmAdrSubMenu = new frmAdr(txtNrAN.Text, "Adr");
                    frmAdrSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens frmAkt_EMail for the AN number, with "0" in the second position because no ANAbl
        /// is involved.
        /// </summary>
        private void cmdANEmail1_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrAN.Text != "0")  // Pfüfung, ob eine AN-Nr vorhanden ist
            {
                try
                {
                    if (!AktEMail)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAkt_EMail frmAkt_EMailSubMenu = new frmAkt_EMail(txtNrAN.Text, "0", "0", 0, "", "");
                    frmAkt_EMailSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Uses the shared phone mapping for the AN buttons; the result in name picks which of the
        /// three numbers frmAkt_Tel handles.
        /// </summary>
        private void cmdANTel_Click(object sender, RoutedEventArgs e)
        {

            var Button = sender as System.Windows.Controls.Button;
            string Nr = Button.Name.ToString();
            if (Nr == "cmdANTel11" | Nr == "cmdANTel12")
            {
                name = "cmdTel1";
            }
            else if (Nr == "cmdANTel21" | Nr == "cmdANTel22")
            {
                name = "cmdTel2";
            }
            else if (Nr == "cmdANTel31" | Nr == "cmdANTel32")
            {
                name = "cmdTel3";
            }

            if (txtNrAN.Text != "0")  // Pfüfung, ob eine AN-Nr vorhanden ist
            {
                try
                {
                    if (!AktTel)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAkt_Tel frmAkt_TelSubMenu = new frmAkt_Tel(txtNrAN.Text, "0", name, 0, "");
                    frmAkt_TelSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Passes the AN number first and the ANAbl number second, the same pairing the AGBel
        /// handler uses with the AG number.
        /// </summary>
        private void cmdANAblEmail1_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrANAbl.Text != "0")  // Pfüfung, ob eine ANAbl-Nr vorhanden ist
            {
                try
                {
                    if (!AktEMail)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAkt_EMail frmAkt_EMailSubMenu = new frmAkt_EMail(txtNrAN.Text, txtNrANAbl.Text, "0", 0, "", "");
                    frmAkt_EMailSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Maps the ANAbl button name to "cmdTel1", "cmdTel2" or "cmdTel3" and opens frmAkt_Tel for
        /// the AN and ANAbl pair.
        /// </summary>
        private void cmdANAblTel_Click(object sender, RoutedEventArgs e)
        {
            var Button = sender as System.Windows.Controls.Button;
            string Nr = Button.Name.ToString();
            if (Nr == "cmdANAblTel11" | Nr == "cmdANAblTel12")
            {
                name = "cmdTel1";
            }
            else if (Nr == "cmdANAblTel21" | Nr == "cmdANAblTel22")
            {
                name = "cmdTel2";
            }
            else if (Nr == "cmdANAblTel31" | Nr == "cmdANAblTel32")
            {
                name = "cmdTel3";
            }

            if (txtNrANAbl.Text != "0")  // Pfüfung, ob eine ANAbl-Nr vorhanden ist
            {
                try
                {
                    if (!AktTel)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAkt_Tel frmAkt_TelSubMenu = new frmAkt_Tel(txtNrAN.Text, txtNrANAbl.Text, name, 0, "");
                    frmAkt_TelSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Besides "0", an empty txtNrSped also counts as no forwarder here, so frmAdr is never
        /// opened with an empty number.
        /// </summary>
        private void cmdSpedMatchcode_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrSped.Text != "0" && string.IsNullOrEmpty(txtNrSped.Text) == false)  // Pfüfung, ob eine Sped-Nr vorhanden ist
            {
                try
                {
                    if (!Adr)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAdr frmAdrSubMenu = new frmAdr(txtNrSped.Text, "Adr");
                    frmAdrSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Sets the forwarder number to "0", the value every Sped handler treats as no forwarder,
        /// and empties the shown Sped fields. Nothing is saved to the database here.
        /// </summary>
        private void cmdSpedLeeren_Click(object sender, RoutedEventArgs e)
        {

            txtNrSped.Text = "0";
            cboSpedMatchcode2.Text = "";
            txtSpedNameA2.Text = "";
            txtSpedNameB2.Text = "";
            txtSpedNameC2.Text = "";
            txtSpedStrasse2.Text = "";
            txtSpedStrasseLand2.Text = "";
            txtSpedStrassePLZ2.Text = "";
            txtSpedStrasseOrt2.Text = "";
            txtSpedVorname2.Text = "";
            txtSpedNachname2.Text = "";
            txtSpedTel12.Text = "";
            txtSpedTel22.Text = "";
            txtSpedTel32.Text = "";
            txtSpedEmail12.Text = "";

        }
        /// <summary>
        /// Opens the e-mail window for the Sped number with "0" in the second position; unlike
        /// cmdSpedMatchcode_Click it tests only for "0", not for empty text.
        /// </summary>
        private void cmdSpedEmail1_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrSped.Text != "0")  // Pfüfung, ob eine Sped-Nr vorhanden ist
            {
                try
                {
                    if (!AktEMail)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAkt_EMail frmAkt_EMailSubMenu = new frmAkt_EMail(txtNrSped.Text, "0", "0", 0, "", "");
                    frmAkt_EMailSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Maps the Sped button name to one of the three phone slots in name and opens frmAkt_Tel
        /// for the forwarder.
        /// </summary>
        private void cmdSpedTel_Click(object sender, RoutedEventArgs e)
        {

            var Button = sender as System.Windows.Controls.Button;
            string Nr = Button.Name.ToString();
            if (Nr == "cmdSpedTel11" | Nr == "cmdSpedTel12")
            {
                name = "cmdTel1";
            }
            else if (Nr == "cmdSpedTel21" | Nr == "cmdSpedTel22")
            {
                name = "cmdTel2";
            }
            else if (Nr == "cmdSpedTel31" | Nr == "cmdSpedTel32")
            {
                name = "cmdTel3";
            }

            if (txtNrSped.Text != "0")  // Pfüfung, ob eine Sped-Nr vorhanden ist
            {
                try
                {
                    if (!AktTel)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                        return;
                    }
                    frmAkt_Tel frmAkt_TelSubMenu = new frmAkt_Tel(txtNrSped.Text, "0", name, 0, "");
                    frmAkt_TelSubMenu.Show(); // Formular anzeigen
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens frmAdrArtikel with the AG number, the shown matchcode and the mode "UeberAG". It
        /// is gated only by StammArtikel: there is no "0" test and no try/catch, unlike the other
        /// launchers.
        /// </summary>
        private void txtAGPreis1_MouseDoubleClick(Object sender, MouseButtonEventArgs e)
        {
            if (!StammArtikel)
            {
                MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                return;
            }
            var frmAdrArtikelSubMenu = new frmAdrArtikel(txtNrAG.Text, cboAGMatchcode1.Text, "UeberAG");
            frmAdrArtikelSubMenu.Show(); // Formular anzeigen
        }

        /// <summary>
        /// Same as txtAGPreis1_MouseDoubleClick for the AN side, using txtNrAN, cboANMatchcode1 and
        /// the mode "UeberAN".
        /// </summary>
        private void txtANPreis1_MouseDoubleClick(Object sender, MouseButtonEventArgs e)
        {
            if (!StammArtikel)
            {
                MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                return;
            }
            var frmAdrArtikelSubMenu = new frmAdrArtikel(txtNrAN.Text, cboANMatchcode1.Text, "UeberAN");
            frmAdrArtikelSubMenu.Show(); // Formular anzeigen
        }

        // Kostenaufteilung Speditionsvergütung
        private void cboAGMatchcode1_GotFocus(object sender, RoutedEventArgs e)
        {
            // Remembers the AG number as it was when the combo box got focus, for the comparison
            // in LostFocus. CBOPerm is shared by all matchcode combo boxes, so each GotFocus
            // overwrites it.
            CBOPerm = txtNrAG.Text;
        }

        private void cboAGMatchcode1_LostFocus(object sender, RoutedEventArgs e)
        {
            // LostFocus also fires when focus moves to an element inside the combo box, such as
            // its text box or drop-down. The IsKeyboardFocusWithin test skips those cases and acts
            // only when focus has left the combo box entirely.
            if (!cboAGMatchcode1.IsKeyboardFocusWithin)
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection is
                // ignored by the test below.
                var ID = Convert.ToInt32(cboAGMatchcode1.SelectedValue);
                // Example: if CBOPerm is "15", reselecting entry 15 reloads nothing, while picking
                // 22 sets txtNrAG to "22" and loads the data for 22.
                if (ID != 0 && CBOPerm != ID.ToString())
                {
                    // The new number is written before the loaders run. pCBOArtKD receives the AVV
                    // number and the new ID, and pAGBelReset1 clears the AGBel entry chosen for
                    // the previous AG.
                    txtNrAG.Text = ID.ToString();
                    pAdrAGMatchcode();
                    pCBOArtKD(txtDetailAVVNr.Text, ID);
                    pAGBelReset1();
                }
            }
        }

        private void cboAGMatchcode1_MouseDoubleClick(Object sender, MouseButtonEventArgs e)
        {
            try
            {
                // gFeld records which combo box started the lookup. It is set before the
                // permission check, so it is set even when access is denied.
                Application.Current.Properties["gFeld"] = "cboAGMatchcode1";
                if (AdrUeber == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                    return;
                }
                // frmAdr_Ueber is opened modeless with these fixed arguments; the combo box is not
                // updated within this handler.
                var frmAdr_UeberSubMenu = new frmAdr_Ueber("Adr", "XXXXXXXXX", "");
                frmAdr_UeberSubMenu.Show(); // Formular anzeigen
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Resets the first cost section's AGBel to no contact: the number becomes "0" and the
        /// shown fields are emptied. Unlike pAGBelReset2, it leaves name and remark fields such as
        /// Vorname, Nachname and Bemerkung untouched.
        /// </summary>
        private void pAGBelReset1()
        {
            txtNrAGBel.Text = "0";
            cboAGBelMatchcode1.Text = "";
            txtAGBelNameA1.Text = "";
            txtAGBelNameB1.Text = "";
            txtAGBelNameC1.Text = "";
            txtAGBelTel11.Text = "";
            txtAGBelTel21.Text = "";
            txtAGBelTel31.Text = "";
            txtAGBelEmail11.Text = "";
        }

        /// <summary>
        /// The country defaults to "D" only when it is empty. The city is always replaced by the
        /// gStrassePLZ result for the postal code, which overwrites any city typed by hand.
        /// </summary>
        private void txtAGBelStrassePLZ1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtAGBelStrasseLand1.Text))
            {
                txtAGBelStrasseLand1.Text = "D";
            }
            txtAGBelStrasseOrt1.Text = basPruefen.gStrassePLZ(txtAGBelStrassePLZ1.Text);

        }

        /// <summary>
        /// Empty inputs are set to "0" in the form itself so that pSumme and Convert.ToDecimal get
        /// numeric text. txtAGSumme1 is then overwritten with the result from pSumme, which
        /// receives price, price unit, weight and weight unit.
        /// </summary>
        private void txtAGBerechnen1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtAGPreis1.Text))
            {
                txtAGPreis1.Text = "0";
            }
            if (string.IsNullOrEmpty(txtAGGew1.Text))
            {
                txtAGGew1.Text = "0";
            }
            if (string.IsNullOrEmpty(txtAGPreis1.Text))
            {
                txtAGPreis1.Text = "0";
            }
            if (string.IsNullOrEmpty(txtAGSumme1.Text))
            {
                txtAGSumme1.Text = "0";
            }

            // Berechne Betrag
            txtAGSumme1.Text = Convert.ToString(pSumme(txtAGPreis1.Text, cboAGPreis1.Text, txtAGGew1.Text, cboAGGew1.Text));

            // VAT uses the rate of the client's VAT row as a percentage. Example: 200 × 19 / 100 = 38. No VAT row gives 0.
            decimal MwSt = Convert.ToDecimal(txtAGSumme1.Text) * (string.IsNullOrEmpty(cboAGMwSt2.Text) ? 0 : Convert.ToDecimal(cboAGMwSt2.Text)) / 100;
            // The VAT amount is shown with decimal.ToString, so it uses the current culture's
            // number format.
            txtAGMwStBetrag1.Text = MwSt.ToString();
        }

        // Kostenaufteilung Kosten Kunde
        private void cboAGBelMatchcode1_GotFocus(object sender, RoutedEventArgs e)
        {
            // Stores the current AGBel number in the shared CBOPerm so that LostFocus can detect a
            // real change.
            CBOPerm = txtNrAGBel.Text;
        }

        private void cboAGBelMatchcode1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!cboAGBelMatchcode1.IsKeyboardFocusWithin)
            {
                // An empty selection converts to 0 and is skipped, just as in the AG combo box.
                var ID = Convert.ToInt32(cboAGBelMatchcode1.SelectedValue);
                if (ID != 0 && CBOPerm != ID.ToString())
                {
                    // Information holen
                    txtNrAGBel.Text = ID.ToString();
                    // Only the AGBel details are reloaded; the AG number and its article list stay
                    // as they are.
                    pAdrAGBelMatchcode();
                }
            }
        }

        // Kostenaufteilung Sonstige Kosten Kd.
        private void cboAGMatchcode2_GotFocus(object sender, RoutedEventArgs e)
        {
            // The second cost section tracks the same txtNrAG as the first, so picking an AG here
            // changes the AG for both sections.
            CBOPerm = txtNrAG.Text;
        }

        private void cboAGMatchcode2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!cboAGMatchcode2.IsKeyboardFocusWithin)
            {
                // Same focus and change test as cboAGMatchcode1_LostFocus; a null selection gives
                // 0 and is ignored.
                var ID = Convert.ToInt32(cboAGMatchcode2.SelectedValue);
                if (ID != 0 && CBOPerm != ID.ToString())
                {
                    // After the number is written and the AG data and article list are reloaded,
                    // pAGBelReset2 clears the contact of the second section.
                    txtNrAG.Text = ID.ToString();
                    pAdrAGMatchcode();
                    pCBOArtKD(txtDetailAVVNr.Text, ID);
                    pAGBelReset2();
                }
            }
        }

        /// <summary>
        /// Same as cboAGMatchcode1_MouseDoubleClick, but records "cboAGMatchcode2" in gFeld, again
        /// before the permission check.
        /// </summary>
        private void cboAGMatchcode2_MouseDoubleClick(Object sender, MouseButtonEventArgs e)
        {
            try
            {
                Application.Current.Properties["gFeld"] = "cboAGMatchcode2";
                if (AdrUeber == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information); // Hinweis ausgeben
                    return;
                }
                var frmAdr_UeberSubMenu = new frmAdr_Ueber("Adr", "XXXXXXXXX", "");
                frmAdr_UeberSubMenu.Show(); // Formular anzeigen
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets the second section's AGBel to "0" and empties its shown fields, including the
        /// name and remark fields that pAGBelReset1 leaves alone.
        /// </summary>
        private void pAGBelReset2()
        {
            txtNrAGBel.Text = "0";
            cboAGBelMatchcode2.Text = "";
            txtAGBelNameA2.Text = "";
            txtAGBelNameB2.Text = "";
            txtAGBelNameC2.Text = "";
            txtAGBelNachname2.Text = "";
            txtAGBelVorname2.Text = "";
            txtAGBelTel12.Text = "";
            txtAGBelTel22.Text = "";
            txtAGBelTel32.Text = "";
            txtAGBelEmail12.Text = "";
            txtAGBelBemerkung2.Text = "";
        }

        /// <summary>
        /// Defaults the country to "D" when it is empty and always sets the city from gStrassePLZ
        /// for the second section's postal code.
        /// </summary>
        private void txtAGBelStrassePLZ2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtAGBelStrasseLand2.Text))
            {
                txtAGBelStrasseLand2.Text = "D";
            }
            txtAGBelStrasseOrt2.Text = basPruefen.gStrassePLZ(txtAGBelStrassePLZ2.Text);
        }

        /// <summary>
        /// Unlike the first section, an empty VAT rate is filled with "19,00" in the combo box
        /// itself, so a rate is always applied. Convert.ToDecimal parses it with the current
        /// culture. Example: a sum of 150 at 19 gives 150 × 19 / 100 = 28.5.
        /// </summary>
        private void txtAGBerechnen2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtAGPreis2.Text))
            {
                txtAGPreis2.Text = "0";
            }
            if (string.IsNullOrEmpty(txtAGGew2.Text))
            {
                txtAGGew2.Text = "0";
            }
            if (string.IsNullOrEmpty(txtAGPreis2.Text))
            {
                txtAGPreis2.Text = "0";
            }
            if (string.IsNullOrEmpty(cboAGMwSt2.Text))
            {
                cboAGMwSt2.Text = "19,00";
            }

            // Berechne Betrag
            txtAGSumme2.Text = Convert.ToString(pSumme(txtAGPreis2.Text, cboAGPreis2.Text, txtAGGew2.Text, cboAGGew2.Text));

            // Berchne MwSt
            decimal MwSt = Convert.ToDecimal(txtAGSumme2.Text) * Convert.ToDecimal(cboAGMwSt2.Text) / 100;
            // The VAT amount is written back as text in the current culture's format.
            txtAGMwStBetrag2.Text = MwSt.ToString();
        }

        // Kostenaufteilung Sonstige Kosten AG
        private void cboAGBelMatchcode2_GotFocus(object sender, RoutedEventArgs e)
        {
            // Stores the current AGBel number before the user changes the second section's
            // contact.
            CBOPerm = txtNrAGBel.Text;
        }

        private void cboAGBelMatchcode2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!cboAGBelMatchcode2.IsKeyboardFocusWithin)
            {
                // A null selection becomes 0 and is skipped; a reload happens only for a nonzero
                // entry that differs from CBOPerm.
                var ID = Convert.ToInt32(cboAGBelMatchcode2.SelectedValue);
                if (ID != 0 && CBOPerm != ID.ToString())
                {
                    // Writes the new AGBel number first, then loads its details; the AG is not
                    // touched.
                    txtNrAGBel.Text = ID.ToString();
                    pAdrAGBelMatchcode();
                }
            }
        }


        /// <summary>
        /// Recalculates one article line: pSumme gets the unit price, the unit, the quantity and an
        /// empty fourth argument, and its result becomes the line value that the VAT is computed
        /// from.
        /// </summary>
        private void txtAGArtBerechnen2_LostFocus(object sender, RoutedEventArgs e)
        {
            // Empty price and quantity are set to "0" and an empty VAT rate to "19,00", as in the
            // order's calculation above, so the conversions do not throw.
            if (string.IsNullOrEmpty(cboAGArtMwSt2.Text))
            {
                cboAGArtMwSt2.Text = "19,00";
            }
            if (string.IsNullOrEmpty(txtAGArtPreisE2.Text))
            {
                txtAGArtPreisE2.Text = "0";
            }
            if (string.IsNullOrEmpty(txtAGArtMenge2.Text))
            {
                txtAGArtMenge2.Text = "0";
            }

            // Berechne Wert
            txtAGArtPreisG2.Text = Convert.ToString(pSumme(txtAGArtPreisE2.Text, cboAGArtEinheit2.Text, txtAGArtMenge2.Text, ""));

            // Berchne MwSt
            decimal MwSt = Convert.ToDecimal(txtAGArtPreisG2.Text) * Convert.ToDecimal(cboAGArtMwSt2.Text) / 100;
            // Example: a line value of 40 at a rate of "7,00" gives 40 × 7 / 100 = 2.8, which is
            // written here as text.
            txtAGArtMwStBetrag2.Text = MwSt.ToString();

        }
    }
}
