/*
 * Event handlers for an address window: buttons, check boxes and combo boxes that open child
 * windows, build text from the form fields, launch the shell, and keep paired approval check boxes
 * consistent. Most buttons follow one pattern: test a class-level boolean permission flag, then
 * open a non-modal window with the current record's number from txtNr and usually its matchcode.
 * Text fields are read when the click happens, so whatever is typed, saved or not, is what gets
 * passed on. Several handlers also read lblAendern's visibility as an edit-mode signal and check
 * that txtNr is filled. The Bereich combo fills the lists of two dependent combos through the
 * shared EntitiesString field.
 */
#pragma warning disable 1591

namespace CalreVio
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    
    
    /// <summary>
    /// frmAdrFB
    /// </summary>
    public partial class frmAdrFB : System.Windows.Window
    {
        
        #region Methods

        /// <summary>
        /// Opens the remarks window when the AdrBem flag allows it. It passes the record number,
        /// the matchcode and the literal "0". Show is non-modal, so this window stays usable and
        /// repeated clicks open further instances.
        /// </summary>
        private void cmdAdrBem_Click(object sender, RoutedEventArgs e)
        {
            // The catch turns any exception from the child window's constructor or Show into a
            // plain message box, so the handler never lets it escape. Every permission-gated
            // handler below uses the same wrapping.
            try
            {
                if (!AdrBem)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrBem frmAdrBem = new frmAdrBem(txtNr.Text, txtMatchcode.Text, "0");
                    frmAdrBem.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same gate-then-open pattern, with "Adr" as the first constructor argument ahead of the
        /// number and matchcode. txtNr is not checked here, so with no record loaded the child
        /// window gets an empty number.
        /// </summary>
        private void cmdAdrDatei_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AdrDatei)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmStammArtikelDatei frmStammArtikelDatei = new frmStammArtikelDatei("Adr", txtNr.Text, txtMatchcode.Text);
                    frmStammArtikelDatei.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gated by AdrDSGVO and passes only the number and matchcode.
        /// </summary>
        private void cmdAdrDSGVO_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AdrDSGVO)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrDSGVO frmAdrDSGVO = new frmAdrDSGVO(txtNr.Text, txtMatchcode.Text);
                    frmAdrDSGVO.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Passes five current text values in this order: number, matchcode, txtSteuerNr, txtKDNr
        /// and txtDebitNr. Unsaved edits in any of these boxes therefore reach the child window.
        /// </summary>
        private void cmdAdrFibu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!FBAdrFibu)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrFBFibu frmAdrFBFibu = new frmAdrFBFibu(txtNr.Text, txtMatchcode.Text, txtSteuerNr.Text, txtKDNr.Text, txtDebitNr.Text);
                    frmAdrFBFibu.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gated by LeihAdr. Note that this flag name does not follow the Adr-prefix order of the
        /// neighbouring flags.
        /// </summary>
        private void cmdAdrLeih_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!LeihAdr)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrLeih frmAdrLeih = new frmAdrLeih(txtNr.Text, txtMatchcode.Text);
                    frmAdrLeih.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gate-then-open with number and matchcode, controlled by AdrNetz.
        /// </summary>
        private void cmdAdrNetz_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AdrNetz)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrNetz frmAdrNetz = new frmAdrNetz(txtNr.Text, txtMatchcode.Text);
                    frmAdrNetz.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gate-then-open controlled by FBAdrPPTKJP.
        /// </summary>
        private void cmdAdrPPTKJP_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!FBAdrPPTKJP)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrFBPPTKJP frmAdrFBPPTKJP = new frmAdrFBPPTKJP(txtNr.Text, txtMatchcode.Text);
                    frmAdrFBPPTKJP.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gate-then-open controlled by FBAdrPrkt.
        /// </summary>
        private void cmdAdrPrkt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!FBAdrPrkt)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrFBPrkt frmAdrFBPrkt = new frmAdrFBPrkt(txtNr.Text, txtMatchcode.Text);
                    frmAdrFBPrkt.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Passes "Adr" as the third argument, after the number and matchcode.
        /// </summary>
        private void cmdAdrPrktTln_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!FBAdrPrktTln)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrPrktTln frmAdrPrktTln = new frmAdrPrktTln(txtNr.Text, txtMatchcode.Text, "Adr");
                    frmAdrPrktTln.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gate-then-open controlled by AdrProj.
        /// </summary>
        private void cmdAdrProj_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AdrProj)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrProj frmAdrProj = new frmAdrProj(txtNr.Text, txtMatchcode.Text);
                    frmAdrProj.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gate-then-open controlled by FBAdrSup.
        /// </summary>
        private void cmdAdrSup_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!FBAdrSup)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrFBSup frmAdrFBSup = new frmAdrFBSup(txtNr.Text, txtMatchcode.Text);
                    frmAdrFBSup.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Also passes the current last name and first name, after the number and matchcode.
        /// </summary>
        private void cmdAdrTer_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!FBAdrTer)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrFBTerm frmAdrFBTerm = new frmAdrFBTerm(txtNr.Text, txtMatchcode.Text, txtNachname.Text, txtVorname.Text);
                    frmAdrFBTerm.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gate-then-open controlled by AdrZert.
        /// </summary>
        private void cmdAdrZert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AdrZert)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrZert frmAdrZert = new frmAdrZert(txtNr.Text, txtMatchcode.Text);
                    frmAdrZert.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gate-then-open controlled by AdrZugang.
        /// </summary>
        private void cmdAdrZugang_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AdrZugang)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrZugang frmAdrZugang = new frmAdrZugang(txtNr.Text, txtMatchcode.Text);
                    frmAdrZugang.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Gate-then-open controlled by AdrZuord.
        /// </summary>
        private void cmdAdrZuord_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AdrZuord)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdrZuord frmAdrZuord = new frmAdrZuord(txtNr.Text, txtMatchcode.Text);
                    frmAdrZuord.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Needs a row selected in dgDaten; with SelectedIndex -1 the click does nothing and shows
        /// no message.
        /// </summary>
        private void cmdBreak_Click(object sender, RoutedEventArgs e)
        {
            if (dgDaten.SelectedIndex != -1)
            {
                // The selected item is cast to qryAdrFBKurse_Result and its cntNr is passed on as
                // a string. This cast happens before the try, so only the permission check and the
                // window opening are covered by the catch.
                string lngNr = ((qryAdrFBKurse_Result)dgDaten.SelectedItem).cntNr.ToString();
                try
                {
                    if (!FBAdrKursBreak)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        frmAdrFBKursBreak frmAdrFBKursBreak = new frmAdrFBKursBreak(txtNr.Text, txtMatchcode.Text, lngNr);
                        frmAdrFBKursBreak.Show();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Reads the SelectedValue of seven combos before pCBOFill runs and writes them back
        /// afterwards. If a saved value is missing from a combo's new items, WPF leaves that combo
        /// with no selection. cboBer2 and cboVerNr are not part of this save and restore.
        /// </summary>
        private void cmdCBORefresh_Click(object sender, RoutedEventArgs e)
        {
            object cboAV = cboAnredeVor.SelectedValue;
            object cboBf = cboBriefanrede.SelectedValue;
            object cboKZZ = cboKreditZahlZiel.SelectedValue;
            object cboDZZ = cboDebitZahlZiel.SelectedValue;
            object cboB1 = cboBer1.SelectedValue;
            object cboK = cboKursInfo.SelectedValue;
            object cboS = cboStatus.SelectedValue;

            this.pCBOFill();

            cboAnredeVor.SelectedValue = cboAV;
            cboBriefanrede.SelectedValue = cboBf;
            cboKreditZahlZiel.SelectedValue = cboKZZ;
            cboDebitZahlZiel.SelectedValue = cboDZZ;
            cboBer1.SelectedValue = cboB1;
            cboKursInfo.SelectedValue = cboK;
            cboStatus.SelectedValue = cboS;
        }

        /// <summary>
        /// Builds a postal address block from the non-empty fields. The three name lines each end
        /// with a line break. Titel and Vorname are followed by a space and share the line that
        /// Nachname ends. Example: Titel "Dr.", Vorname "A", Nachname "B", Strasse "Weg 1", PLZ
        /// "12345", Ort "C" gives "Dr. A B", then "Weg 1", then "12345 C". If Nachname is empty,
        /// that line gets no break and the title and first name run straight into the street.
        /// </summary>
        private void cmdCopy_Click(object sender, RoutedEventArgs e)
        {
            string myCrLf = System.Environment.NewLine;
            StringBuilder myStrBuilder = new StringBuilder();

            if (!String.IsNullOrEmpty(txtNameA.Text))
            {
                myStrBuilder.Append(txtNameA.Text + myCrLf);
            }
            if (!String.IsNullOrEmpty(txtNameB.Text))
            {
                myStrBuilder.Append(txtNameB.Text + myCrLf);
            }
            if (!String.IsNullOrEmpty(txtNameC.Text))
            {
                myStrBuilder.Append(txtNameC.Text + myCrLf);
            }
            if (!String.IsNullOrEmpty(txtTitel.Text))
            {
                myStrBuilder.Append(txtTitel.Text + " ");
            }
            if (!String.IsNullOrEmpty(txtVorname.Text))
            {
                myStrBuilder.Append(txtVorname.Text + " ");
            }
            if (!String.IsNullOrEmpty(txtNachname.Text))
            {
                myStrBuilder.Append(txtNachname.Text + myCrLf);
            }
            if (!String.IsNullOrEmpty(txtStrasse.Text))
            {
                myStrBuilder.Append(txtStrasse.Text + myCrLf);
            }
            if (!String.IsNullOrEmpty(txtStrassePLZ.Text))
            {
                myStrBuilder.Append(txtStrassePLZ.Text + " ");
            }
            if (!String.IsNullOrEmpty(txtStrasseOrt.Text))
            {
                myStrBuilder.Append(txtStrasseOrt.Text + myCrLf);
            }

            // Replaces the clipboard contents as Unicode text. The result always ends with a line
            // break when Ort is filled.
            Clipboard.SetText(myStrBuilder.ToString(), TextDataFormat.UnicodeText);
            MessageBox.Show("Die Adresse wurde in die Zwischenablage kopiert!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        /// <summary>
        /// While lblAendern is visible (edit mode) the click returns silently. The checks then run
        /// in order: a saved record, a non-empty address, a valid address according to
        /// basPruefen.gIsValidEmail, and the AktEMail permission last. Only the record number and
        /// fixed defaults go to the mail window; txtEmail1 itself is not passed.
        /// </summary>
        private void cmdEmail1_Click(object sender, RoutedEventArgs e)
        {
            if (lblAendern.Visibility == Visibility.Visible)
            {
                return;
            }

            if (String.IsNullOrEmpty(txtNr.Text))
            {
                MessageBox.Show("Sie können nur bereits angelegte Datensätze übernehmen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            if (!String.IsNullOrEmpty(txtEmail1.Text))
            {
                if (basPruefen.gIsValidEmail(txtEmail1.Text))
                {
                    try
                    {
                        if (!AktEMail)
                        {
                            MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                        else
                        {
                            frmAkt_EMail frmAkt_EMail = new frmAkt_EMail(txtNr.Text, "0", "0", 0, "", "");
                            frmAkt_EMail.Show();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Sie haben keine gültige E-Mail Adresse erfasst!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }
            else
            {
                MessageBox.Show("Sie haben noch keine E-Mail Adresse erfasst!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Requires a loaded record and a checked chkGesp. The test is == false, so an
        /// indeterminate (null) IsChecked passes through to the permission check.
        /// </summary>
        private void cmdGesperrtInfo_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(txtNr.Text))
            {
                MessageBox.Show("Es ist kein Datensatz aktiv!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (chkGesp.IsChecked == false)
            {
                MessageBox.Show("Der Datensatz ist nicht als Gesperrt markiert!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            try
            {
                if (!AdrGespInfo)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdr_GespInfo frmAdr_GespInfo = new frmAdr_GespInfo(txtNr.Text);
                    frmAdr_GespInfo.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The single | evaluates both IsNullOrEmpty calls, and either empty field blocks the call.
        /// Only PLZ and Ort are required. An empty street still yields a query starting with ", ".
        /// </summary>
        private void cmdMaps_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtStrassePLZ.Text) | string.IsNullOrEmpty(txtStrasseOrt.Text))
            {
                MessageBox.Show("Sie müssen PLZ und Ort ausfüllen um die Adresse in Google Maps aufzurufen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtStrassePLZ.Focus();
                return;
            }

            // Field texts are concatenated directly into the query. Example: "Weg 1", "12345", "C"
            // gives q=Weg 1, 12345 C. UseShellExecute true makes the shell open the URL with the
            // default browser.
            Process.Start(new ProcessStartInfo("https://maps.google.de/maps?f=q&hl=de&q=" + txtStrasse.Text + ", " + txtStrassePLZ.Text + " " + txtStrasseOrt.Text) { UseShellExecute = true });
        }

        /// <summary>
        /// Matchcode creation lives entirely in pMatchcode.
        /// </summary>
        private void cmdMatchcode_Click(object sender, RoutedEventArgs e)
        {
            pMatchcode();
        }

        /// <summary>
        /// Passes "Adr", the number, an empty string and the matchcode, and is gated by AktMicro.
        /// </summary>
        private void cmdMicro_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AktMicro)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt_Micro frmAkt_Micro = new frmAkt_Micro("Adr", txtNr.Text, "", txtMatchcode.Text);
                    frmAkt_Micro.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Here the permission is checked before the saved-record test, the reverse of the other
        /// handlers. Both failures show a message and stop.
        /// </summary>
        private void cmdOrdner_Click(object sender, RoutedEventArgs e)
        {
            if (!Ordner)
            {
                MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            if (String.IsNullOrEmpty(txtNr.Text))
            {
                MessageBox.Show("Sie haben keinen gespeicherten Datensatz ausgewählt!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // The folder path is lblPfad's content followed directly by the matchcode, with no
            // separator inserted. Example: "X:\Ablage\" + "M1" gives "X:\Ablage\M1", so lblPfad
            // has to end with a backslash.
            string strPath = lblPfad.Content.ToString(), strMatchcode = txtMatchcode.Text;
            if (Directory.Exists(strPath + strMatchcode))
            {
                // This branch opens an existing folder outside any try.
                Process.Start("explorer.exe", strPath + strMatchcode);
            }
            else
            {
                try
                {
                    // If the folder is missing it is created and then opened. Failures such as
                    // characters in the matchcode that are not allowed in paths, or denied access,
                    // are shown as a message.
                    Directory.CreateDirectory(strPath + strMatchcode);
                    System.Diagnostics.Process.Start("explorer.exe", strPath + strMatchcode);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Duplicate handling is delegated entirely to pDub.
        /// </summary>
        private void cmdDub_Click(object sender, RoutedEventArgs e)
        {
            pDub();
        }

        /// <summary>
        /// Requires a saved record and the GlobalMaps permission. The record number goes in as the
        /// third of four arguments; the others are "0".
        /// </summary>
        private void cmdRoute_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(txtNr.Text))
            {
                MessageBox.Show("Sie können nur bereits angelegte Datensätze übernehmen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            try
            {
                if (!GlobalMaps)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmGlobalMaps frmGlobalMaps = new frmGlobalMaps("0", "0", txtNr.Text, "0");
                    frmGlobalMaps.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Joins NameA, Nachname, Strasse, PLZ and Ort with spaces into a web search query. Ort is
        /// appended without a trailing space. If Ort is empty the query ends in a space, and if all
        /// fields are empty the query is "q=".
        /// </summary>
        private void cmdSuche_Click(object sender, RoutedEventArgs e)
        {
            StringBuilder myStrBuilder = new StringBuilder();

            if (!String.IsNullOrEmpty(txtNameA.Text))
            {
                myStrBuilder.Append(txtNameA.Text + " ");
            }
            if (!String.IsNullOrEmpty(txtNachname.Text))
            {
                myStrBuilder.Append(txtNachname.Text + " ");
            }
            if (!String.IsNullOrEmpty(txtStrasse.Text))
            {
                myStrBuilder.Append(txtStrasse.Text + " ");
            }
            if (!String.IsNullOrEmpty(txtStrassePLZ.Text))
            {
                myStrBuilder.Append(txtStrassePLZ.Text + " ");
            }
            if (!String.IsNullOrEmpty(txtStrasseOrt.Text))
            {
                myStrBuilder.Append(txtStrasseOrt.Text);
            }

            Process.Start(new ProcessStartInfo("https://www.google.de/search?q=" + myStrBuilder.ToString()) { UseShellExecute = true });
        }

        /// <summary>
        /// One handler shared by several phone buttons. The clicked button's Name becomes
        /// strTelArt, so renaming a button in the markup changes the value sent to the call window.
        /// The handler must be attached only to Button controls, because the as-cast gives null
        /// otherwise and the Name read then fails before the try.
        /// </summary>
        private void cmdTel_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.Button myButton = sender as System.Windows.Controls.Button;
            string strTelArt = myButton.Name.ToString();

            if (String.IsNullOrEmpty(txtNr.Text))
            {
                MessageBox.Show("Sie können nur bereits angelegte Datensätze anrufen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            try
            {
                if (!AktTel)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt_Tel frmAkt_Tel = new frmAkt_Tel(txtNr.Text, "0", strTelArt, 0, "");
                    frmAkt_Tel.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hands the web text to the shell unchanged, so the system's handler for that text decides
        /// what opens. An empty field does nothing. This call has no try around it.
        /// </summary>
        private void cmdWeb_Click(object sender, RoutedEventArgs e)
        {
            if (!String.IsNullOrEmpty(txtWeb.Text))
            {
                Process.Start(new ProcessStartInfo(txtWeb.Text) { UseShellExecute = true });
            }
        }

        /// <summary>
        /// Unlike cmdEmail1, edit mode here shows a message instead of returning silently. After
        /// that it checks for a saved record, then the AktWord permission.
        /// </summary>
        private void cmdWord_Click(object sender, RoutedEventArgs e)
        {
            if (lblAendern.Visibility == Visibility.Visible)
            {
                MessageBox.Show("Sie können während dem Bearbeiten keinen Brief erstellen.", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (String.IsNullOrEmpty(txtNr.Text))
            {
                MessageBox.Show("Sie können nur bereits angelegte Datensätze übernehmen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            try
            {
                if (!AktWord)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt_Word frmAkt_Word = new frmAkt_Word(txtNr.Text, "0", 0, "", 0);
                    frmAkt_Word.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// When a Bereich is selected, reloads the items of cboBer2 and cboVerNr, filtered by the
        /// selected value converted to int. When the selection is cleared (-1), both dependent
        /// combos keep their previous items.
        /// </summary>
        private void cboBer1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cboBer1.SelectedIndex != -1)
            {
                // A new context is assigned to the shared EntitiesString field and disposed when
                // the using block ends. The ToList calls materialise the results inside the block,
                // so the combos never query the disposed context later.
                using (EntitiesString = new EvdaTroEntities())
                {
                    cboBer2.ItemsSource = EntitiesString.qryCBOFBBer2(Convert.ToInt32(cboBer1.SelectedValue)).ToList();
                    // cboBer2 shows strKuerzel and uses cntNr as its value. cboVerNr uses strVerNr
                    // for both display and value.
                    cboBer2.DisplayMemberPath = "strKuerzel";
                    cboBer2.SelectedValuePath = "cntNr";

                    cboVerNr.ItemsSource = EntitiesString.qryCBOFBVerNr(false, Convert.ToInt32(cboBer1.SelectedValue), true).ToList();
                    cboVerNr.DisplayMemberPath = "strVerNr";
                    cboVerNr.SelectedValuePath = "strVerNr";
                }
            }
        }

        /// <summary>
        /// Stops anyone from working in cboBer2 before a Bereich is chosen: it shows a message and
        /// moves focus back to cboBer1.
        /// </summary>
        private void cboBer2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (cboBer1.SelectedIndex == -1)
            {
                MessageBox.Show("Sie müssen einen Bereich auswählen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                cboBer1.Focus();
            }
        }

        /// <summary>
        /// Replaces the chosen salutation text with the result of basAbfragen.gAnrede, built from
        /// that text and the current first and last name. It runs on every drop-down close, even
        /// when nothing new was selected.
        /// </summary>
        private void cboBriefanrede_DropDownClosed(object sender, EventArgs e)
        {
            cboBriefanrede.Text = basAbfragen.gAnrede(cboBriefanrede.Text, txtVorname.Text, txtNachname.Text);
        }

        /// <summary>
        /// Any change of the group filter rebuilds the view through ViewFill.
        /// </summary>
        private void cboGrpFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ViewFill();
        }

        /// <summary>
        /// Only the Return key applies the filter; every other key is left to the combo.
        /// </summary>
        private void cboSuchbegriff_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.pFilterSet();
            }
        }

        /// <summary>
        /// Same guard as cboBer2_GotFocus, applied to cboVerNr.
        /// </summary>
        private void cboVerNr_GotFocus(object sender, RoutedEventArgs e)
        {
            if (cboBer1.SelectedIndex == -1)
            {
                MessageBox.Show("Sie müssen einen Bereich auswählen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                cboBer1.Focus();
            }
        }

        /// <summary>
        /// Double-clicking a payment-terms combo opens the payment-type master window, gated by
        /// StammZahlart.
        /// </summary>
        private void cboZahlZiel_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (!StammZahlart)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmStammZahlart frmStammZahlart = new frmStammZahlart();
                    frmStammZahlart.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Click fires after IsChecked has already toggled. If the approval (chkAbrGen) is active,
        /// the user must confirm closing it. Yes stamps today's close date and clears the approval;
        /// No reverts chkAbrAbg to unchecked. Without an active approval, the date is stamped and
        /// chkAbrGen cleared with no prompt. This happens on both check and uncheck, because the
        /// new state is not tested.
        /// </summary>
        private void chkAbrAbg_Click(object sender, RoutedEventArgs e)
        {
            if (chkAbrGen.IsChecked == true)
            {
                if (MessageBox.Show("Wollen Sie die Abrechnungsgenehmigung auf Abgeschlossen setzen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                {
                    txtAbrAbg.SelectedDate = DateTime.Now;
                    chkAbrGen.IsChecked = false;
                }
                else
                {
                    chkAbrAbg.IsChecked = false;
                }
            }
            else
            {
                txtAbrAbg.SelectedDate = DateTime.Now;
                chkAbrGen.IsChecked = false;
            }
        }

        /// <summary>
        /// When the approval is already closed, the click is refused and the box reset to
        /// unchecked. Otherwise today's date becomes the approval date.
        /// </summary>
        private void chkAbrGen_Click(object sender, RoutedEventArgs e)
        {
            if (chkAbrAbg.IsChecked == true)
            {
                MessageBox.Show("Die Abrechnungsgenehmigung ist bereits beendet!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                chkAbrGen.IsChecked = false;
            }
            else
            {
                txtAbrGen.SelectedDate = DateTime.Now;
            }

            // The mail step runs whatever happened above. && means the Yes/No prompt appears only
            // when the user setting "E-Mail Versand" equals "Ja". The subject ends with the
            // checkbox state as text. Example: matchcode "M1" and a checked box give
            // "Abrechnungsgenehmigung: M1 - True". After a refusal it ends in "False".
            if (basAbfragen.gPersInfo1(User, "E-Mail Versand") == "Ja" && MessageBox.Show("Wollen Sie eine E-Mail versenden?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
            {
                string strMail = basAbfragen.gPersInfo1(User, "E-Mail Versand Empfänger");
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = "mailto:" + strMail + "?subject=Abrechnungsgenehmigung: " + txtMatchcode.Text + " - " + chkAbrGen.IsChecked;
                myProcess.StartInfo.UseShellExecute = true;
                myProcess.Start();
            }
        }

        /// <summary>
        /// Mirrors chkAbrAbg_Click for the treatment approval pair chkBehGen and chkBehAbg,
        /// including the unprompted date stamp when no approval is active.
        /// </summary>
        private void chkBehAbg_Click(object sender, RoutedEventArgs e)
        {
            if (chkBehGen.IsChecked == true)
            {
                if (MessageBox.Show("Wollen Sie die Behandlungsgenehmigung auf Abgeschlossen setzen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                {
                    txtBehAbg.SelectedDate = DateTime.Now;
                    chkBehGen.IsChecked = false;
                }
                else
                {
                    chkBehAbg.IsChecked = false;
                }
            }
            else
            {
                txtBehAbg.SelectedDate = DateTime.Now;
                chkBehGen.IsChecked = false;
            }
        }

        /// <summary>
        /// Mirrors chkAbrGen_Click for treatment approvals: it refuses when chkBehAbg is set,
        /// otherwise stamps txtBehGen, then offers the same optional mailto message.
        /// </summary>
        private void chkBehGen_Click(object sender, RoutedEventArgs e)
        {
            if (chkBehAbg.IsChecked == true)
            {
                MessageBox.Show("Die Behandlungsgenehmigung ist bereits beendet!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                chkBehGen.IsChecked = false;
            }
            else
            {
                txtBehGen.SelectedDate = DateTime.Now;
            }

            if (basAbfragen.gPersInfo1(User, "E-Mail Versand") == "Ja" && MessageBox.Show("Wollen Sie eine E-Mail versenden?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
            {
                string strMail = basAbfragen.gPersInfo1(User, "E-Mail Versand Empfänger");
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = "mailto:" + strMail + "?subject=Behandlungsgenehmigung: " + txtMatchcode.Text + " - " + chkBehGen.IsChecked;
                myProcess.StartInfo.UseShellExecute = true;
                myProcess.Start();
            }
        }

        /// <summary>
        /// The lock state handling is delegated to pGesperrt.
        /// </summary>
        private void chkGesp_Click(object sender, RoutedEventArgs e)
        {
            this.pGesperrt();
        }

        /// <summary>
        /// Only a true IsChecked switches the participant view on; false and an indeterminate null
        /// both switch it off.
        /// </summary>
        private void chkTLN_Click(object sender, RoutedEventArgs e)
        {
            if (chkTLN.IsChecked == true)
            {
                this.pTLNAnsichtOn();
            }
            else
            {
                this.pTLNAnsichtOff();
            }
        }

        /// <summary>
        /// Double-clicking the address-type list hands off to pAdrArt.
        /// </summary>
        private void lstAdrArt_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.pAdrArt();
        }

        #endregion Methods
    }
}
