/*
 * Runs the record and item commands of the order detail window and its party tabs. The constructor
 * reads the user's storage paths and favourites setting, hides the item panels and helper fields,
 * fills the combo boxes, locks the fields and loads the order when its number is not zero. The
 * record buttons switch between locked and edit mode through pFelderEnabled and pFelderDisabled,
 * store through pSpeichern and reload through ViewFill. Printing gives List & Label the loaded
 * view, plus the item grid of the selected party tab, and either exports a PDF and opens an e-mail
 * window or prints or designs. The item buttons move through the current tab's grid or open its
 * item panel, prefilled with defaults or with the stored row, and lock the other tabs and the
 * record buttons while it is open.
 */
using combit.ListLabel22;
using combit.ListLabel22.DataProviders;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace CalreVio
{
    public partial class frmVermDetail : Window
    {
        /// <summary>
        /// One ListLabel instance serves every print from this window, so DataSource,
        /// AutoProjectFile and the print-option flags set in cmdPrint_Click stay on it between
        /// prints.
        /// </summary>
        private ListLabel LL = new ListLabel();

        /// <summary>
        /// strAuftrag must be numeric, and "0" opens the window without loading an order. Ansicht
        /// becomes the view combo's text as the last step. strInfo is kept in Info.
        /// </summary>
        public frmVermDetail(string strAuftrag, string Ansicht, string strInfo)
        {
            // Shown in the culture the code parses with.
            Language = System.Windows.Markup.XmlLanguage.GetLanguage(System.Globalization.CultureInfo.CurrentCulture.IetfLanguageTag);
            InitializeComponent();
            // Convert.ToInt32 returns 0 when the "User" setting is missing and throws when it is
            // not numeric, so the window cannot open with a malformed setting.
            User = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["User"]);
            // These three labels are never shown. They only store the user's storage folders, and
            // cmdPrint_Click reads lblPfadAuftrag from them to build the PDF folder.
            lblPfadAuftrag.Content = basAbfragen.gPersInfo1(User, "Pfad zur Ablage Auftrag");
            lblPfadAdr.Content = basAbfragen.gPersInfo1(User, "Pfad zur Ablage Adresse");
            lblPfadScheine.Content = basAbfragen.gPersInfo1(User, "Pfad zur Ablage Vermittlung - Scheine");
            Info = strInfo;
            // The item panels and the second set of number and VAT amount fields start hidden. The
            // item commands show the panel of the current tab.
            lblPfadAuftrag.Visibility = Visibility.Hidden;
            lblPfadAdr.Visibility = Visibility.Hidden;
            lblPfadScheine.Visibility = Visibility.Hidden;
            AGArtikel.Visibility = Visibility.Hidden;
            SpedArtikel.Visibility = Visibility.Hidden;
            ANArtikel.Visibility = Visibility.Hidden;
            UnsichtbarUeber.Visibility = Visibility.Hidden;
            UnsichtbarNr.Visibility = Visibility.Hidden;
            txtSpedScheinNrAG2.Visibility = Visibility.Hidden;
            txtSpedScheinNrAN2.Visibility = Visibility.Hidden;
            txtAGArtMwStBetrag2.Visibility = Visibility.Hidden;
            txtSpedArtMwStBetrag2.Visibility = Visibility.Hidden;
            txtANArtMwStBetrag2.Visibility = Visibility.Hidden;
            // The favourites list is shared, with FavUser 0, only when the setting is exactly
            // "Ja". Any other value, including an empty one, keeps the list per user.
            Global = basAbfragen.gPersInfo1(User, "Favoritenliste Global");
            if (Global == "Ja")
                FavUser = 0;
            else
                FavUser = User;
            // Auftrag is the number of the loaded order. Zero means a new or empty record, and
            // cmdDSUndo_Click checks it to choose between a reload and a reset.
            Auftrag = Convert.ToInt32(strAuftrag);
            // The combos are filled and every field is locked before the order is loaded, so the
            // window opens in read-only mode.
            pCenterWindowOnScreen();
            pZugriff();
            pCBOFill();
            pCBOFillStart();
            pFelderDisabled();
            pArtFelderDisabled();
            // With Auftrag 0 no order is queried and the fields keep the state the fill and lock
            // steps left.
            if (Auftrag != 0)
            {
                ViewFill();
            }
            // The view is chosen by text, so an Ansicht that matches no combo entry leaves the
            // combo without a selection.
            cboAnsicht.Text = Ansicht;
        }

        #region "DetailSatz"
        /// <summary>
        /// Starts a new order. Auftrag is set to 0 so that Undo clears the fields instead of
        /// reloading, and BtnArt stays disabled until a save or an undo enables it again.
        /// </summary>
        private void cmdDSNeu_Click(object sender, RoutedEventArgs e)
        {
            lblNeu.Visibility = Visibility.Visible;
            Auftrag = 0;
            pFelderEnabled();
            pFelderReset();
            txtDetailAVV.Focus();
            BtnArt.IsEnabled = false;

            using (EntitiesString = new EvdaTroEntities())
            {
                // The default VAT row is the first one flagged boolStd. Its number is kept as a
                // string in StdMwSt and converted back when it is assigned to the combos.
                tblStammMwSt qtblStammMwSt = EntitiesString.tblStammMwSt.Where(p => p.boolStd == true).FirstOrDefault();
                StdMwSt = qtblStammMwSt.cntNr.ToString();
            }
            // The standard VAT row is selected by its cntNr, the value of the VAT combos.
            cboAGMwSt2.SelectedValue = Convert.ToInt32(StdMwSt);
            cboSpedMwSt2.SelectedValue = Convert.ToInt32(StdMwSt);
            cboANMwSt2.SelectedValue = Convert.ToInt32(StdMwSt);

            using (EntitiesString = new EvdaTroEntities())
            {
                // The default unit is found the same way, by the first boolStd row, and its title
                // is copied as text into all twelve weight and price unit combos.
                tblStammEinheit qryEinheit = EntitiesString.tblStammEinheit.Where(p => p.boolStd == true).FirstOrDefault();
                StdEinheit = qryEinheit.strTitel.ToString();
            }
            cboAGGew1.Text = StdEinheit;
            cboAGPreis1.Text = StdEinheit;
            cboSpedGew1.Text = StdEinheit;
            cboSpedPreis1.Text = StdEinheit;
            cboANGew1.Text = StdEinheit;
            cboANPreis1.Text = StdEinheit;
            cboAGGew2.Text = StdEinheit;
            cboAGPreis2.Text = StdEinheit;
            cboSpedGew2.Text = StdEinheit;
            cboSpedPreis2.Text = StdEinheit;
            cboANGew2.Text = StdEinheit;
            cboANPreis2.Text = StdEinheit;
        }

        /// <summary>
        /// Only a stored record, one whose txtNr is filled, can be edited, and a record whose GoBD
        /// box is ticked is refused before any field is unlocked.
        /// </summary>
        private void cmdDSEdit_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(txtNr.Text))
            {
                System.Windows.MessageBox.Show("Sie können nur bereits angelegte Datensätze ändern!", "HINWEIS!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            if (chkDetailGoBD.IsChecked == true)
            {
                System.Windows.MessageBox.Show("Der Datensatz ist nach GoDB nicht mehr änderbar!", "HINWEIS!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            lblAendern.Visibility = Visibility.Visible;
            pFelderEnabled();
            BtnArt.IsEnabled = false;
        }

        /// <summary>
        /// Checks run in order: week first, then an ordering party whose number is neither empty
        /// nor "0". Each failure moves focus to the field that is missing.
        /// </summary>
        private void cmdDSSave_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(txtDetailKW.Text))
            {
                System.Windows.MessageBox.Show("Sie müssen eine KW eingeben!", "HINWEIS!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                txtDetailKW.Focus();
                return;
            }
            if (String.IsNullOrEmpty(txtNrAG.Text) | txtNrAG.Text == "0")
            {
                System.Windows.MessageBox.Show("Sie müssen einen Auftraggeber auswählen!", "HINWEIS!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                cboAGMatchcode1.Focus();
                return;
            }
            // When no week date is entered, pSetKWDate runs before pSpeichern, so the save always
            // sees a filled date field.
            if (String.IsNullOrEmpty(txtKWDate1.Text))
            {
                pSetKWDate();
            }
            // A failed save keeps edit mode and the input; a saved order is shown as stored.
            if (!pSpeichern()) return;
            ViewFill();
            pFelderDisabled();
            BtnArt.IsEnabled = true;
        }

        /// <summary>
        /// Discarding edits also turns off the item save and undo buttons. A stored order is reread
        /// from the database, and a new, unsaved one is cleared.
        /// </summary>
        private void cmdDSUndo_Click(object sender, RoutedEventArgs e)
        {
            pFelderDisabled();
            cmdDSSaveArt.IsEnabled = false;
            cmdDSUndoArt.IsEnabled = false;
            BtnArt.IsEnabled = true;
            if (Auftrag != 0)
            {
                ViewFill();
            }
            else
            {
                pFelderReset();
            }
        }

        /// <summary>
        /// An order that has a DispoNr, neither empty nor "0", is never deleted. Its tblVerm row
        /// can only get boolStorno set, and only after the user answers Yes.
        /// </summary>
        private void cmdDSDel_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(txtNr.Text))
            {
                System.Windows.MessageBox.Show("Sie können nur bereits angelegte Datensätze ändern!", "HINWEIS!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            String strDispoNr = txtDetailDispoNr.Text;
            // The number is converted before either dialog, so a non-numeric txtNr throws here
            // without asking the user.
            int ID = System.Convert.ToInt32(txtNr.Text);
            if (!string.IsNullOrEmpty(strDispoNr) && strDispoNr !="0")
            {
                if (System.Windows.MessageBox.Show("Es ist eine DispoNr vergeben der Datensatz kann deshalb nicht gelöscht werden, Soll der Auftrag Storniert werden ?",
                    "HINWEIS!", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes)
                {
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        var qryVermAuftrag = EntitiesString.tblVerm.Where(p => p.cntNr == ID).FirstOrDefault();

                        // The storno only ticks the checkbox and does not reload the window. A No
                        // answer leaves the order unchanged.
                        qryVermAuftrag.boolStorno = true;
                        EntitiesString.SaveChanges();
                    }
                    chkDetailStorno.IsChecked = true;
                    return;
                }
            }
            else
            {
                // Only the hard delete is wrapped in the try block. Its failures are shown as a
                // message, and ViewFill refreshes the window after a successful removal.
                try
                {
                    if (MessageBox.Show("Wollen Sie den Datensatz endgültig löschen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {
                        using (EntitiesString = new EvdaTroEntities())
                        {
                            tblVerm q1 = EntitiesString.tblVerm.Where(tbl => tbl.cntNr == ID).SingleOrDefault();
                            EntitiesString.tblVerm.Remove(q1);
                            EntitiesString.SaveChanges();
                        }
                        ViewFill();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }            
        }

        /// <summary>
        /// ViewFill runs first, so the report reads the view as stored, not edits that have not
        /// been saved.
        /// </summary>
        private void cmdPrint_Click(object sender, RoutedEventArgs e)
        {
            ViewFill();
            try
            {
                string LLPfad = basAbfragen.gPersInfo1(User, "List & Label Pfad");
                string LLDesigner = basAbfragen.gPersInfo1(User, "List & Label Designer");
                DataProviderCollection providers = new DataProviderCollection();
                providers.Add(new ObjectDataProvider(view));
                LL.LicensingInfo = "<LISTLABEL_LICENSING_INFO>";
                // The selected tab chooses the project folder under the List & Label path, which
                // is joined without a separator and so needs its own trailing backslash. Tab 0
                // prints only the view with an empty matchcode, while tabs 1 to 3 also pass the
                // matching item grid as a second data source and set the address number for the
                // e-mail.
                if (Tabs.SelectedIndex == 0)
                {
                    LLPfadKpl = LLPfad + "Verm\\VermListe\\";
                    LLMC = "";
                }
                else if (Tabs.SelectedIndex == 1)
                {
                    LLAdrID = txtNrAG.Text;
                    LLPfadKpl = LLPfad + "Verm\\Auftrag\\AG\\";
                    LLMC = cboAGMatchcode1.Text;
                    providers.Add(new ObjectDataProvider(dgAGArt2.ItemsSource));
                }
                else if (Tabs.SelectedIndex == 2)
                {
                    LLAdrID = txtNrSped.Text;
                    LLPfadKpl = LLPfad + "Verm\\Auftrag\\Sped\\";
                    LLMC = cboSpedMatchcode1.Text;
                    providers.Add(new ObjectDataProvider(dgSpedArt2.ItemsSource));
                }
                else if (Tabs.SelectedIndex == 3)
                {
                    LLAdrID = txtNrAN.Text;
                    LLPfadKpl = LLPfad + "Verm\\Auftrag\\AN\\";
                    LLMC = cboANMatchcode1.Text;
                    providers.Add(new ObjectDataProvider(dgANArt2.ItemsSource));
                }
                LL.AutoShowSelectFile = true;
                LL.DataSource = providers;
                // Identifier checking is turned off, and every field that List & Label defines
                // automatically is mirrored as a variable by LL_AutoDefineField.
                LL.CheckUsedIdentifiers = false;
                LL.AutoDefineField += new AutoDefineElementHandler(LL_AutoDefineField);
                // In PDF mode the user picks a .lst project from the tab's folder. When the dialog
                // returns false, the print stops before anything is exported.
                if (chkPrintPDF.IsChecked == true)
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.InitialDirectory = LLPfadKpl;
                    ofd.Filter = "List & Label|*.lst";
                    bool? Antwort = ofd.ShowDialog();
                    if (Antwort == false)
                    {
                        return;
                    }
                    lblPrintPDFFile.Content = ofd.FileName;
                    LL.AutoShowPrintOptions = false;
                    // The PDF goes into a folder named after the order number under the user's
                    // order path, and that folder is created when missing. For example, order 57,
                    // matchcode ABC and DispoNr 12 give <order path>57\ABC_12.pdf.
                    string strPfadOrdner = lblPfadAuftrag.Content.ToString() + txtNr.Text;
                    if (!System.IO.Directory.Exists(strPfadOrdner))
                        System.IO.Directory.CreateDirectory(strPfadOrdner);
                    string strPfadPDF = lblPfadAuftrag.Content.ToString() + txtNr.Text + @"\" + LLMC + "_" + txtDetailDispoNr.Text + ".pdf";
                    string strPfadAuswahl = lblPrintPDFFile.Content.ToString();
                    ExportConfiguration cfg = new ExportConfiguration(LlExportTarget.Pdf, strPfadPDF, strPfadAuswahl);
                    cfg.ShowResult = false;
                    // The export runs without showing its result, and the e-mail window then opens
                    // with the address number and the new PDF path.
                    LL.Export(cfg);

                    frmAkt_EMail pEMail = new frmAkt_EMail(LLAdrID, "0", "0", 0, "", strPfadPDF);
                    pEMail.Show();
                }
                else
                {
                    // Without PDF mode, AutoProjectFile is only the tab's folder and
                    // AutoShowSelectFile lets the user choose the project. The designer opens
                    // instead of printing when the user setting is exactly "Ja".
                    LL.AutoProjectFile = LLPfadKpl;
                    LL.AutoShowPrintOptions = true;
                    if (LLDesigner == "Ja")
                    {
                        LL.Design();
                    }
                    else
                    {
                        LL.Print();
                    }
                }
            }
            catch (Exception ex)
            { System.Windows.MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Each auto-defined field is also registered as a variable named with a "_var" suffix, so
        /// a field strTitel is also available as strTitel_var.
        /// </summary>
        private void LL_AutoDefineField(object sender, AutoDefineElementEventArgs e)
        {
            LL.Variables.Add(e.Name + "_var", e.Value);
        }

        private void cmdRefresh_Click(object sender, RoutedEventArgs e)
        {
            ViewFill();
        }

        private void cmdClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion
        #region "Artikel"

        /// <summary>
        /// The four navigation buttons act only on tabs 1 to 3, and each one moves the selection of
        /// that tab's item grid.
        /// </summary>
        private void cmdDSFArt_Click(object sender, RoutedEventArgs e)
        {
            if (Tabs.SelectedIndex == 1)
            {
                dgAGArt2.SelectedIndex = 0;
            }
            else if (Tabs.SelectedIndex == 2)
            {
                dgSpedArt2.SelectedIndex = 0;
            }
            else if (Tabs.SelectedIndex == 3)
            {
                dgANArt2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Moves back one row but stops at index 0. With no selection, -1, nothing happens.
        /// </summary>
        private void cmdDS1BArt_Click(object sender, RoutedEventArgs e)
        {
            if (Tabs.SelectedIndex == 1)
            {
                if (dgAGArt2.SelectedIndex > 0)
                {
                    dgAGArt2.SelectedIndex = dgAGArt2.SelectedIndex - 1;
                }
            }
            else if (Tabs.SelectedIndex == 2)
            {
                if (dgSpedArt2.SelectedIndex > 0)
                {
                    dgSpedArt2.SelectedIndex = dgSpedArt2.SelectedIndex - 1;
                }
            }
            else if (Tabs.SelectedIndex == 3)
            {
                if (dgANArt2.SelectedIndex > 0)
                {
                    dgANArt2.SelectedIndex = dgANArt2.SelectedIndex - 1;
                }
            }
        }

        /// <summary>
        /// Moves forward only while the selection is below the last index. With 5 rows, index 4
        /// stays at 4, and a grid with no selection goes to row 0.
        /// </summary>
        private void cmdDS1VArt_Click(object sender, RoutedEventArgs e)
        {
            if (Tabs.SelectedIndex == 1)
            {
                if (dgAGArt2.Items.Count - 1 > dgAGArt2.SelectedIndex)
                {
                    dgAGArt2.SelectedIndex = dgAGArt2.SelectedIndex + 1;
                }
            }
            else if (Tabs.SelectedIndex == 2)
            {
                if (dgSpedArt2.Items.Count - 1 > dgSpedArt2.SelectedIndex)
                {
                    dgSpedArt2.SelectedIndex = dgSpedArt2.SelectedIndex + 1;
                }
            }
            else if (Tabs.SelectedIndex == 3)
            {
                if (dgANArt2.Items.Count - 1 > dgANArt2.SelectedIndex)
                {
                    dgANArt2.SelectedIndex = dgANArt2.SelectedIndex + 1;
                }
            }
        }

        /// <summary>
        /// On an empty grid Items.Count - 1 is -1, which clears the selection instead of selecting
        /// a row.
        /// </summary>
        private void cmdDSLArt_Click(object sender, RoutedEventArgs e)
        {
            if (Tabs.SelectedIndex == 1)
            {
                dgAGArt2.SelectedIndex = dgAGArt2.Items.Count - 1;
            }
            else if (Tabs.SelectedIndex == 2)
            {
                dgSpedArt2.SelectedIndex = dgSpedArt2.Items.Count - 1;
            }
            else if (Tabs.SelectedIndex == 3)
            {
                dgANArt2.SelectedIndex = dgANArt2.Items.Count - 1;
            }
        }

        private void cmdDSNeuArt_Click(object sender, RoutedEventArgs e)
        {
            // The item panels sit on the party tabs, and an item needs the saved order's number.
            if (Tabs.SelectedIndex == 0 || string.IsNullOrEmpty(txtNr.Text))
            {
                System.Windows.MessageBox.Show("Positionen können nur auf der Seite Auftraggeber, Spedition oder Abnehmer eines gespeicherten Auftrags angelegt werden!", "HINWEIS!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            if (chkDetailGoBD.IsChecked == true)
            {
                System.Windows.MessageBox.Show("Der Datensatz ist nach GoDB nicht mehr änderbar!", "HINWEIS!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            // The default VAT row and unit are read again for each new item, so changes to the
            // master data since the window opened are picked up.
            using (EntitiesString = new EvdaTroEntities())
            {
                tblStammMwSt qtblStammMwSt = EntitiesString.tblStammMwSt.Where(p => p.boolStd == true).FirstOrDefault();
                StdMwSt = qtblStammMwSt.cntNr.ToString();
            }
            using (EntitiesString = new EvdaTroEntities())
            {
                tblStammEinheit qryEinheit = EntitiesString.tblStammEinheit.Where(p => p.boolStd == true).FirstOrDefault();
                StdEinheit = qryEinheit.strTitel.ToString();
            }
            // The item fields are cleared first. Then the current tab's panel opens with the
            // defaults while its grid and the two other party tabs are locked, so the item is tied
            // to one party.
            pFelderResetArt();
            if (Tabs.SelectedIndex == 1)
            {
                AGArtikel.Visibility = Visibility.Visible;
                cboAGArtBez2.Focus();
                dgAGArt2.IsEnabled = false;
                tabSped.IsEnabled = false;
                tabAN.IsEnabled = false;
                cboAGArtEinheit2.Text = StdEinheit;
                cboAGArtMwSt2.SelectedValue = Convert.ToInt32(StdMwSt);
            }
            else if (Tabs.SelectedIndex == 2)
            {
                SpedArtikel.Visibility = Visibility.Visible;
                cboSpedArtBez2.Focus();
                dgSpedArt2.IsEnabled = false;
                tabAG.IsEnabled = false;
                tabAN.IsEnabled = false;
                cboSpedArtEinheit2.Text = StdEinheit;
                cboSpedArtMwSt2.SelectedValue = Convert.ToInt32(StdMwSt);
            }
            else if (Tabs.SelectedIndex == 3)
            {
                ANArtikel.Visibility = Visibility.Visible;
                cboANArtBez2.Focus();
                dgANArt2.IsEnabled = false;
                tabAG.IsEnabled = false;
                tabSped.IsEnabled = false;
                cboANArtEinheit2.Text = StdEinheit;
                cboANArtMwSt2.SelectedValue = Convert.ToInt32(StdMwSt);
            }
            // While the panel is open, every record button and the view combo are disabled, so the
            // order cannot be saved, undone or switched during item entry.
            pArtFelderDisabled();
            cmdDSNeu.IsEnabled = false;
            cmdDSEdit.IsEnabled = false;
            cmdDSDel.IsEnabled = false;
            cmdDSSave.IsEnabled = false;
            cmdDSUndo.IsEnabled = false;
            cboAnsicht.IsEnabled = false;
        }

        /// <summary>
        /// Opens the selected item of the current party tab for editing, with the same GoBD lock as
        /// the record edit. Without a selection only a message is shown.
        /// </summary>
        private void cmdDSEditArt_Click(object sender, RoutedEventArgs e)
        {
            if (chkDetailGoBD.IsChecked == true)
            {
                System.Windows.MessageBox.Show("Der Datensatz ist nach GoDB nicht mehr änderbar!", "HINWEIS!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            if (Tabs.SelectedIndex == 1)
            {
                if (dgAGArt2.SelectedIndex != -1)
                {
                    // The grid row gives only cntNr. The full item is reread from tblFakturaPos,
                    // and its number goes to txtNrArt.
                    int ID = ((qryVermArt_Result)this.dgAGArt2.SelectedItem).cntNr;
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        tblFakturaPos qryVermArt = EntitiesString.tblFakturaPos.Where(p => p.cntNr == ID).FirstOrDefault();
                        txtNrArt.Text = qryVermArt.cntNr.ToString();
                        cboAGArtBez2.Text = qryVermArt.memoBezeichnung;
                        txtAGArtMenge2.Text = qryVermArt.decMenge.ToString();
                        cboAGArtEinheit2.Text = qryVermArt.strEinheit;
                        txtAGArtPreisE2.Text = qryVermArt.decPreisE.ToString();
                        txtAGArtPreisG2.Text = qryVermArt.decPreisG.ToString();
                        // Unlike a new item, where the VAT combo is set by the row number, here it
                        // is matched by text against the stored VAT rate.
                        cboAGArtMwSt2.Text = qryVermArt.decMwSt.ToString();
                        txtAGArtMwStBetrag2.Text = qryVermArt.decMwStBetrag.ToString();
                    }
                    AGArtikel.Visibility = Visibility.Visible;
                    cboAGArtBez2.Focus();
                    dgAGArt2.IsEnabled = false;
                    tabSped.IsEnabled = false;
                    tabAN.IsEnabled = false;
                }
                else
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Datensatz ausgewählt!", "HINWEIS!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }
            else if (Tabs.SelectedIndex == 2)
            {
                if (dgSpedArt2.SelectedIndex != -1)
                {
                    int ID = ((qryVermArt_Result)this.dgSpedArt2.SelectedItem).cntNr;
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        tblFakturaPos qryVermArt = EntitiesString.tblFakturaPos.Where(p => p.cntNr == ID).FirstOrDefault();
                        txtNrArt.Text = qryVermArt.cntNr.ToString();
                        cboSpedArtBez2.Text = qryVermArt.memoBezeichnung;
                        txtSpedArtMenge2.Text = qryVermArt.decMenge.ToString();
                        cboSpedArtEinheit2.Text = qryVermArt.strEinheit;
                        txtSpedArtPreisE2.Text = qryVermArt.decPreisE.ToString();
                        txtSpedArtPreisG2.Text = qryVermArt.decPreisG.ToString();
                        cboSpedArtMwSt2.Text = qryVermArt.decMwSt.ToString();
                        txtSpedArtMwStBetrag2.Text = qryVermArt.decMwStBetrag.ToString();
                    }
                    SpedArtikel.Visibility = Visibility.Visible;
                    cboSpedArtBez2.Focus();
                    dgSpedArt2.IsEnabled = false;
                    tabAG.IsEnabled = false;
                    tabAN.IsEnabled = false;
                }
                else
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Datensatz ausgewählt!", "HINWEIS!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }
            else if (Tabs.SelectedIndex == 3)
            {
                if (dgANArt2.SelectedIndex != -1)
                {
                    int ID = ((qryVermArt_Result)this.dgANArt2.SelectedItem).cntNr;
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        tblFakturaPos qryVermArt = EntitiesString.tblFakturaPos.Where(p => p.cntNr == ID).FirstOrDefault();
                        txtNrArt.Text = qryVermArt.cntNr.ToString();
                        cboANArtBez2.Text = qryVermArt.memoBezeichnung;
                        txtANArtMenge2.Text = qryVermArt.decMenge.ToString();
                        cboANArtEinheit2.Text = qryVermArt.strEinheit;
                        txtANArtPreisE2.Text = qryVermArt.decPreisE.ToString();
                        txtANArtPreisG2.Text = qryVermArt.decPreisG.ToString();
                        cboANArtMwSt2.Text = qryVermArt.decMwSt.ToString();
                        txtANArtMwStBetrag2.Text = qryVermArt.decMwStBetrag.ToString();
                    }
                    ANArtikel.Visibility = Visibility.Visible;
                    cboANArtBez2.Focus();
                    dgANArt2.IsEnabled = false;
                    tabAG.IsEnabled = false;
                    tabSped.IsEnabled = false;
                }
                else
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Datensatz ausgewählt!", "HINWEIS!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }
            }
            // Once a panel is open, the record buttons are locked as for a new item, and the item
            // save and undo buttons are enabled.
            pArtFelderDisabled();
            cmdDSNeu.IsEnabled = false;
            cmdDSEdit.IsEnabled = false;
            cmdDSDel.IsEnabled = false;
            cmdDSSave.IsEnabled = false;
            cmdDSUndo.IsEnabled = false;
            cmdDSSaveArt.IsEnabled = true;
            cmdDSUndoArt.IsEnabled = true;
        }

        #endregion
    }
}
