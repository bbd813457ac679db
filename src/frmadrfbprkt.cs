/*
 * Shows, adds, edits and deletes the internship placement records that belong to one address
 * number given to the constructor, in a WPF window with a grid and a detail panel. The constructor
 * reads the user id, loads that user's permission flags and puts the window into browse mode, and
 * Window_Loaded then fills the grid and the combo box. Browse mode enables the grid and the
 * navigation, New, Edit, Delete, Print and Refresh buttons, while entry mode shows the detail
 * panel, locks the grid and enables only Save and Undo. The linked placement address arrives from
 * a separate selection window through application properties that Window_Activated picks up. Each
 * database step opens its own short-lived entity context.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.Windows.Input;


namespace CalreVio
{
    public partial class frmAdrFBPrkt : Window
    {
        /// <summary>
        /// Reassigned by each database step to a new context that lives only inside that step's
        /// using block.
        /// </summary>
        EvdaTroEntities EntitiesString;

        /// <summary>
        /// Permission flags loaded once by pZugriff; pStdFelderEnabled reads the three DS flags to
        /// decide which record buttons are offered.
        /// </summary>
        private bool AdrUebr;
        private bool DSAdd;
        private bool DSDel;
        private bool DSEdit;
        /// <summary>
        /// Address number that scopes the grid query and is written into every new record.
        /// </summary>
        private int AdrNr;
        private int User;
        private string Matchcode;

        public frmAdrFBPrkt(string strAdrNr, string strMatchcode)
        {
            InitializeComponent();
            // A missing setting converts to 0, and text that is not a number throws here.
            User = Convert.ToInt32(ConfigurationManager.AppSettings["User"]);
            // Must run before pStdFelderEnabled below, because that call reads the permission
            // flags set here.
            pZugriff();
            AdrNr = Convert.ToInt32(strAdrNr);
            pCenterWindowOnScreen();
            cmdDSSave.IsEnabled = false;
            cmdDSUndo.IsEnabled = false;
            lblNeu.Visibility = Visibility.Hidden;
            lblAendern.Visibility = Visibility.Hidden;
            // These hidden boxes carry keys: txtNr holds the primary key of the record being
            // edited, and an empty txtNr tells Save to insert, while txtNrPrktAdr holds the linked
            // placement address number.
            txtNr.Visibility = Visibility.Hidden;
            txtNrPrktAdr.Visibility = Visibility.Hidden;
            this.pFelderDisabled();
            this.pStdFelderEnabled();
            Matchcode = strMatchcode;
            this.Title = "Fortbildung Praktika - Adressen - " + Matchcode;
        }


        private void cmdDSF_Click(object sender, RoutedEventArgs e)
        {
            dgDaten.SelectedIndex = 0;
        }



        private void cmdDS1B_Click(object sender, RoutedEventArgs e)
        {
            // Moves back only while above the first row, so neither row 0 nor "no selection" (-1)
            // changes.
            if (dgDaten.SelectedIndex > 0)
            {
                dgDaten.SelectedIndex--;
            }
        }


        private void cmdDS1V_Click(object sender, RoutedEventArgs e)
        {
            // With 5 rows and row 4 selected, 4 > 4 fails and the selection stays; with no
            // selection (-1) it moves to row 0.
            if (dgDaten.Items.Count - 1 > dgDaten.SelectedIndex)
            {
                dgDaten.SelectedIndex++;
            }
        }


        private void cmdDSL_Click(object sender, RoutedEventArgs e)
        {
            // On an empty grid this sets -1, which means no selection.
            dgDaten.SelectedIndex = dgDaten.Items.Count - 1;
        }


        /// <summary>
        /// txtNr is already empty here because the constructor, Save and Undo all leave it empty,
        /// so a later Save inserts a new record.
        /// </summary>
        private void cmdDSNeu_Click(object sender, RoutedEventArgs e)
        {
            lblNeu.Visibility = Visibility.Visible;
            this.pFelderEnabled();
            this.pStdFelderDisabled();
            txtMatchcode.Focus();

        }


        private void cmdDSEdit_Click(object sender, RoutedEventArgs e)
        {
            if (dgDaten.SelectedIndex != -1)
            {
                // The grid row comes from the query result, which supplies the matchcode text; the
                // table row itself holds only the linked address number.
                int ID = ((qryAdrFBPrkt_Result)dgDaten.SelectedItem).cntNr;
                string strMatchcode = ((qryAdrFBPrkt_Result)dgDaten.SelectedItem).strMatchcode;
                lblAendern.Visibility = Visibility.Visible;
                this.pFelderEnabled();
                this.pStdFelderDisabled();
                using (EntitiesString = new EvdaTroEntities())
                {
                    tblAdrFBPrkt Data = EntitiesString.tblAdrFBPrkt.Where(p => p.cntNr == ID).FirstOrDefault();
                    // Filling txtNr switches Save from insert to update.
                    txtNr.Text = Data.cntNr.ToString();
                    txtNrPrktAdr.Text = Data.lngNrPrktAdr.ToString();
                    txtMatchcode.Text = strMatchcode;
                    chkKoopPPT.IsChecked = Data.boolKoopPPT;
                    chkKoopKJP.IsChecked = Data.boolKoopKJP;
                    cboPT.Text = Data.strPT;
                    txtDateVon.SelectedDate = Data.dateVon;
                    txtDateBis.SelectedDate = Data.dateBis;
                    txtJahr.Text = Data.strJahr;
                    txtStd.Text = Data.intStd.ToString();
                    chkGen.IsChecked = Data.boolGen;
                    chkAbs.IsChecked = Data.boolAbs;
                    txtBemerkung.Text = Data.memoBemerkung;
                }
            }
            else
            {
                MessageBox.Show("Sie haben keinen Datensatz ausgewählt!", "HINWEIS!",
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }


        private void cmdDSSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This box is filled only by Edit or by a choice in the selection window, so an
                // empty value means no placement address was chosen.
                if (string.IsNullOrEmpty(txtNrPrktAdr.Text))
                {
                    MessageBox.Show("Sie müssen einen Matchcode auswählen!", "HINWEIS!",
                        MessageBoxButton.OK, MessageBoxImage.Information);
                    txtMatchcode.Focus();
                    return;
                }

                // Empty txtNr means a new record; otherwise the selected record is updated.
                if (string.IsNullOrEmpty(txtNr.Text))
                {
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        var tblData = new tblAdrFBPrkt();
                        tblData.lngNrAdr = AdrNr;
                        tblData.lngNrPrktAdr = Convert.ToInt32(txtNrPrktAdr.Text);
                        tblData.boolKoopPPT = chkKoopPPT.IsChecked;
                        tblData.boolKoopKJP = chkKoopKJP.IsChecked;
                        tblData.strPT = cboPT.Text;
                        tblData.dateVon = txtDateVon.SelectedDate;
                        tblData.dateBis = txtDateBis.SelectedDate;
                        tblData.strJahr = txtJahr.Text;
                        // An empty hours box is stored as 0; text that is not a number throws and
                        // ends in the message box of the catch block, with the window left in
                        // entry mode.
                        tblData.intStd = string.IsNullOrEmpty(txtStd.Text) ? 0 : Convert.ToInt32(txtStd.Text);
                        tblData.boolGen = chkGen.IsChecked;
                        tblData.boolAbs = chkAbs.IsChecked;
                        tblData.memoBemerkung = txtBemerkung.Text;
                        EntitiesString.tblAdrFBPrkt.Add(tblData);
                        EntitiesString.SaveChanges();
                    }
                }
                else
                {
                    // The update key comes from the grid selection, which cannot change while
                    // entry mode keeps the grid disabled.
                    int ID = ((qryAdrFBPrkt_Result)dgDaten.SelectedItem).cntNr;
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        tblAdrFBPrkt Data = EntitiesString.tblAdrFBPrkt.Where(p => p.cntNr == ID).FirstOrDefault();
                        Data.lngNrPrktAdr = Convert.ToInt32(txtNrPrktAdr.Text);
                        Data.boolKoopPPT = chkKoopPPT.IsChecked;
                        Data.boolKoopKJP = chkKoopKJP.IsChecked;
                        Data.strPT = cboPT.Text;
                        Data.dateVon = txtDateVon.SelectedDate;
                        Data.dateBis = txtDateBis.SelectedDate;
                        Data.strJahr = txtJahr.Text;
                        Data.intStd = string.IsNullOrEmpty(txtStd.Text) ? 0 : Convert.ToInt32(txtStd.Text);
                        Data.boolGen = chkGen.IsChecked;
                        Data.boolAbs = chkAbs.IsChecked;
                        Data.memoBemerkung = txtBemerkung.Text;
                        EntitiesString.SaveChanges();
                    }
                }

                // Clears the inputs, returns to browse mode and reloads the grid so the saved row
                // appears with its current values.
                this.pFelderReset();
                this.pFelderDisabled();
                this.pStdFelderEnabled();
                this.dgDatenFill();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Discards the inputs without touching the database and returns to browse mode.
        /// </summary>
        private void cmdDSUndo_Click(object sender, RoutedEventArgs e)
        {
            this.pFelderReset();
            this.pFelderDisabled();
            this.pStdFelderEnabled();
        }



        private void cmdDSDel_Click(object sender, RoutedEventArgs e)
        {
            if (dgDaten.SelectedIndex != -1)
            {
                try
                {
                    int ID = ((qryAdrFBPrkt_Result)dgDaten.SelectedItem).cntNr;
                    string strMatchcode = ((qryAdrFBPrkt_Result)dgDaten.SelectedItem).strMatchcode;

                    // Only a Yes answer deletes; No leaves the record and the grid as they are.
                    if (MessageBox.Show("Wollen Sie den Datensatz - " + strMatchcode + " - endgültig löschen?", "HINWEIS!",
                        MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {
                        using (EntitiesString = new EvdaTroEntities())
                        {
                            // SingleOrDefault throws if more than one row has this key, and the
                            // catch block shows that message.
                            tblAdrFBPrkt Data = EntitiesString.tblAdrFBPrkt
                                .Where(tbl => tbl.cntNr == ID).SingleOrDefault();
                            EntitiesString.tblAdrFBPrkt.Remove(Data);
                            EntitiesString.SaveChanges();
                            // Reloads the grid so the deleted row disappears and the count label
                            // updates.
                            this.dgDatenFill();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }


        private void cmdPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both values are per-user settings: a base folder for report projects and a flag
                // that chooses between designing and printing.
                string gActDirectory = basAbfragen.gPersInfo1(User, "List & Label Pfad");
                string gListDesigner = basAbfragen.gPersInfo1(User, "List & Label Designer");
                var lbPrint = new combit.ListLabel22.ListLabel();
                lbPrint.LicensingInfo = "<LL_LICENSING_INFO>";
                // Plain concatenation adds no separator, so the stored base folder has to end with
                // a backslash.
                lbPrint.AutoProjectFile = gActDirectory + @"AdressenFB\Praktika\";
                lbPrint.AutoShowSelectFile = true;
                // Reports on exactly the rows currently loaded in the grid.
                lbPrint.DataSource = dgDaten.ItemsSource;

                // Only the exact text "Ja" opens the designer; any other value prints.
                if (gListDesigner == "Ja")
                {
                    lbPrint.Design();
                }
                else
                {
                    lbPrint.Print();
                }

                lbPrint.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void cmdRefresh_Click(object sender, RoutedEventArgs e)
        {
            dgDatenFill();
        }


        private void cmdClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }


        private void dgDatenFill()
        {
            using (EntitiesString = new EvdaTroEntities())
            {
                // ToList loads the rows before the context is disposed, so the grid binds to plain
                // objects that do not need an open connection.
                dgDaten.ItemsSource = EntitiesString.qryAdrFBPrkt(AdrNr).ToList();
            }

            // The count label is shown only when rows exist, e.g. "Anzahl: 3" for three rows.
            if (dgDaten.Items.Count != 0)
            {
                lblAnzahl.Visibility = Visibility.Visible;
                lblAnzahl.Content = "Anzahl: " + dgDaten.Items.Count;
            }
            else
            {
                lblAnzahl.Visibility = Visibility.Hidden;

            }
        }


        private void dgDaten_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

            // Double-clicking edits only when the Edit button is enabled, so browse mode and the
            // edit permission both still apply.
            if (cmdDSEdit.IsEnabled == true)
            {
                this.cmdDSEdit_Click(cmdDSEdit, e);
            }
        }


        /// <summary>
        /// F2 to F8 each trigger the matching button only when it is enabled, so shortcuts follow
        /// the same mode and permission rules as the mouse; F12 closes without that check, even in
        /// entry mode where the Close button is disabled.
        /// </summary>
        private void OnKeyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (cmdDSNeu.IsEnabled == true)
                {
                    this.cmdDSNeu_Click(cmdDSNeu, e);
                }
                return;
            }
            else if (e.Key == Key.F3)
            {
                if (cmdDSEdit.IsEnabled == true)
                {
                    this.cmdDSEdit_Click(cmdDSEdit, e);
                }
                return;
            }
            else if (e.Key == Key.F4)
            {
                if (cmdDSSave.IsEnabled == true)
                {
                    this.cmdDSSave_Click(cmdDSSave, e);
                }
                return;
            }
            else if (e.Key == Key.F5)
            {
                if (cmdDSUndo.IsEnabled == true)
                {
                    this.cmdDSUndo_Click(cmdDSUndo, e);
                }
                return;
            }
            else if (e.Key == Key.F6)
            {
                if (cmdDSDel.IsEnabled == true)
                {
                    this.cmdDSDel_Click(cmdDSDel, e);
                }
                return;
            }
            else if (e.Key == Key.F7)
            {
                if (cmdPrint.IsEnabled == true)
                {
                    this.cmdPrint_Click(cmdPrint, e);
                }
                return;
            }
            else if (e.Key == Key.F8)
            {
                if (cmdRefresh.IsEnabled == true)
                {
                    this.cmdRefresh_Click(cmdRefresh, e);
                }
                return;
            }
            else if (e.Key == Key.F12)
            {
                Close();
            }
        }


        /// <summary>
        /// Adds the two fixed entries; it runs from Window_Loaded.
        /// </summary>
        private void pCBOFill()
        {
            using (EntitiesString = new EvdaTroEntities())
            {
                cboPT.Items.Add("PT1");
                cboPT.Items.Add("PT2");
            }
        }


        /// <summary>
        /// Centers the window horizontally and places it at the top edge: a 1920-wide screen and an
        /// 800-wide window give Left = 960 - 400 = 560.
        /// </summary>
        private void pCenterWindowOnScreen()
        {
            double screenWidth = System.Windows.SystemParameters.PrimaryScreenWidth;
            double windowWidth = this.Width;
            this.Left = (screenWidth / 2) - (windowWidth / 2);
            this.Top = 0;
        }


        /// <summary>
        /// Browse-mode view: hides the detail panel and both mode labels and frees the grid for
        /// selection.
        /// </summary>
        private void pFelderDisabled()
        {
            DatenEinzel.Visibility = Visibility.Hidden;
            lblNeu.Visibility = Visibility.Hidden;
            lblAendern.Visibility = Visibility.Hidden;
            dgDaten.IsEnabled = true;
        }


        /// <summary>
        /// Entry-mode view: disabling the grid keeps the selection that Save uses as the update key
        /// fixed.
        /// </summary>
        private void pFelderEnabled()
        {
            DatenEinzel.Visibility = Visibility.Visible;
            dgDaten.IsEnabled = false;
            txtMatchcode.Focus();
        }


        private void pFelderReset()
        {
            txtNr.Text = "";
            txtNrPrktAdr.Text = "";
            txtMatchcode.Text = "";
            chkKoopPPT.IsChecked = false;
            chkKoopKJP.IsChecked = false;
            // "PT1" is the default value for a blank form.
            cboPT.Text = "PT1";
            txtDateVon.SelectedDate = null;
            txtDateBis.SelectedDate = null;
            txtJahr.Text = "";
            txtStd.Text = "";
            chkGen.IsChecked = false;
            chkAbs.IsChecked = false;
            txtBemerkung.Text = "";
        }


        /// <summary>
        /// In entry mode only Save and Undo stay usable, and Close is disabled as well, so the
        /// record has to be saved or undone first.
        /// </summary>
        private void pStdFelderDisabled()
        {
            cmdDSSave.IsEnabled = true;
            cmdDSUndo.IsEnabled = true;
            cmdDSF.IsEnabled = false;
            cmdDS1B.IsEnabled = false;
            cmdDS1V.IsEnabled = false;
            cmdDSL.IsEnabled = false;
            cmdDSNeu.IsEnabled = false;
            cmdDSEdit.IsEnabled = false;
            cmdDSDel.IsEnabled = false;
            cmdPrint.IsEnabled = false;
            cmdRefresh.IsEnabled = false;
            cmdClose.IsEnabled = false;
        }


        /// <summary>
        /// Navigation, Print, Refresh and Close are always enabled here; New, Edit and Delete each
        /// depend on the user's permission flag.
        /// </summary>
        private void pStdFelderEnabled()
        {
            cmdDSSave.IsEnabled = false;
            cmdDSUndo.IsEnabled = false;
            cmdDSF.IsEnabled = true;
            cmdDS1B.IsEnabled = true;
            cmdDS1V.IsEnabled = true;
            cmdDSL.IsEnabled = true;
            if (DSAdd == true)
            {
                cmdDSNeu.IsEnabled = true;
            }
            else
            {
                cmdDSNeu.IsEnabled = false;
            }
            if (DSEdit == true)
            {
                cmdDSEdit.IsEnabled = true;
            }
            else
            {
                cmdDSEdit.IsEnabled = false;
            }
            if (DSDel == true)
            {
                cmdDSDel.IsEnabled = true;
            }
            else
            {
                cmdDSDel.IsEnabled = false;
            }
            cmdPrint.IsEnabled = true;
            cmdRefresh.IsEnabled = true;
            cmdClose.IsEnabled = true;
        }


        /// <summary>
        /// Reads the current user's rights from the first matching row; with no row, qry is null,
        /// each Convert.ToBoolean(null) yields false and every right is denied.
        /// </summary>
        private void pZugriff()
        {
            using (EntitiesString = new EvdaTroEntities())
            {
                var qry = (from p in EntitiesString.tblStammPersZugriff where p.lngUser == User
                           select new { p.boolAdrUFAdd, p.boolAdrUFDel, p.boolAdrUFEdit, p.boolAdrUeber })
                  .FirstOrDefault();
                DSAdd = Convert.ToBoolean(qry?.boolAdrUFAdd);
                DSDel = Convert.ToBoolean(qry?.boolAdrUFDel);
                DSEdit = Convert.ToBoolean(qry?.boolAdrUFEdit);
                AdrUebr = Convert.ToBoolean(qry?.boolAdrUeber);
            }
        }


        /// <summary>
        /// Opens the address selection window, but only for users with the address-selection right
        /// from pZugriff.
        /// </summary>
        private void txtMatchcode_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (AdrUebr == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!",
                        MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // Shown non-modally, so the choice is not returned here; it comes back through
                // application properties that Window_Activated reads when this window regains
                // focus.
                var frm = new frmAdr_UeberFBPPTKJP("Ueber");
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Takes over a placement address chosen in the selection window once this window is
        /// activated again.
        /// </summary>
        private void Window_Activated(object sender, EventArgs e)
        {
            string strAdrNr = System.Windows.Application.Current.Properties["gAdrNr1"].ToString();
            string strMatchcode = System.Windows.Application.Current.Properties["gAdrMatchcode"].ToString();
            // A non-empty gAdrNr1 means a choice is waiting; clearing all three properties
            // afterwards keeps later activations from applying it again.
            if (strAdrNr != "")
            {
                txtNrPrktAdr.Text = strAdrNr;
                txtMatchcode.Text = strMatchcode;
                System.Windows.Application.Current.Properties["gAdrNr1"] = "";
                System.Windows.Application.Current.Properties["gAdrNr2"] = "";
                System.Windows.Application.Current.Properties["gAdrMatchcode"] = "";
            }
        }


        /// <summary>
        /// Filling the grid and the combo box waits until the window has loaded rather than running
        /// in the constructor.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            dgDatenFill();
            pCBOFill();
        }

    }
}
