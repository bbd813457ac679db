/*
 * Maintains the lending-item area master list in a WPF window: a grid shows rows from the
 * qryStammLeihartikelBereich query, and one text field edits the area name of a new or chosen row.
 * Each database access opens its own short-lived EvdaTroEntities context in the shared
 * EntitiesString field and disposes it right away. The form alternates between a browse state
 * (pFelderDisabled) and an edit state (pFelderEnabled). The hidden txtNr field tells the two save
 * paths apart. The add, edit and delete rights read once at startup decide which buttons and
 * shortcuts the browse state offers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Configuration;

namespace CalreVio
{
    public partial class frmStammLeihartikelBereich : Window
    {
        /// <summary>
        /// Reassigned by every using block, so it only points to a live context inside one of them
        /// and must not be used after that block ends.
        /// </summary>
        private EvdaTroEntities EntitiesString;
        /// <summary>
        /// Per-user rights filled by pZugriff; pFelderDisabled reads them each time it returns the
        /// form to browse mode.
        /// </summary>
        private Boolean DSAdd, DSDel, DSEdit;
        /// <summary>
        /// User id from the application settings, used for the rights lookup and for the print
        /// settings.
        /// </summary>
        private int User;
        /// <summary>
        /// Argument passed to the stored query on every reload; pFilterSet and pFilterDel change it
        /// before they call dgDatenFill.
        /// </summary>
        private string ParFilter;

        public frmStammLeihartikelBereich()
        {
            InitializeComponent();
            // Convert.ToInt32 gives 0 when the setting is missing and throws when it is not a
            // number.
            User = Convert.ToInt32(ConfigurationManager.AppSettings["User"]);
            // txtNr only carries the key of the row being edited and is never shown to the user.
            txtNr.Visibility = Visibility.Hidden;
            // The rights must be loaded before pFelderDisabled runs, because that method enables
            // the new, edit and delete buttons from DSAdd, DSEdit and DSDel.
            pZugriff();
            pCenterWindowOnScreen();
            pFelderDisabled();
            // Performs the first grid load with the default filter and puts the focus in the
            // search box.
            pFilterDel();
        }

        //Button Filter Start
        #region<<Filter>>
        private void cmdFilter_Click(object sender, RoutedEventArgs e)
        {
            pFilterSet();
        }
        //Button Filter Ende

        //Button FilterDel Start
        private void cmdFilterDel_Click(object sender, RoutedEventArgs e)
        {
            pFilterDel();
        }
        //Button FilterDel Ende
        #endregion

        //Button DatensatzF Start
        #region<<Datensatz Navigation (Button)>>
        private void cmdDSF_Click(object sender, RoutedEventArgs e)
        {
            // Jumps to the first row of the list as it is currently filtered.
            dgDaten.SelectedIndex = 0;
        }
        //Button DatensatzF Ende

        //Button DatensatzBack Start
        private void cmdDS1B_Click(object sender, RoutedEventArgs e)
        {
            // On the first row the index is 0, so nothing happens instead of moving to -1.
            if (dgDaten.SelectedIndex > 0)
            {
                dgDaten.SelectedIndex -= 1;
            }
        }
        //Button DatensatzBack Ende

        //Button DatensatzNext Start
        private void cmdDS1V_Click(object sender, RoutedEventArgs e)
        {
            // The move happens only while a row follows; with 5 rows and index 4, the check 4 > 4
            // fails and the selection stays. With no selection (-1), it moves to row 0.
            if ((dgDaten.Items.Count - 1) > dgDaten.SelectedIndex)
            {
                dgDaten.SelectedIndex += 1;
            }
        }
        //Button DatensatzNext Ende

        //Button DatensatzL Start
        private void cmdDSL_Click(object sender, RoutedEventArgs e)
        {
            // With an empty grid this sets -1, which clears the selection.
            dgDaten.SelectedIndex = dgDaten.Items.Count - 1;
        }
        #endregion
        //Button DatensatzL Ende

        //Button DatensatNeu Start
        #region <<Datensatz bearbeiten (Button)>>
        private void cmdDSNeu_Click(object sender, RoutedEventArgs e)
        {
            lblNeu.Visibility = Visibility.Visible;
            // Fields are not cleared here; save and undo both call pFelderReset, so txtNr is
            // already empty and the later save takes the insert path.
            pFelderEnabled();
            txtBereich.Focus();
        }
        //Button DatensatzNeu Ende

        //Button DatensatzEdit Start
        private void cmdDSEdit_Click(object sender, RoutedEventArgs e)
        {
            if (dgDaten.SelectedIndex != -1)
            {
                // The key of the selected grid row is used to reload the full table row, so the
                // form edits the stored value and not the grid copy.
                int ID = ((qryStammLeihartikelBereich_Result)dgDaten.SelectedItem).cntNr;
                lblAendern.Visibility = Visibility.Visible;
                pFelderEnabled();
                using (EntitiesString = new EvdaTroEntities())
                {
                    var Query = from p in EntitiesString.tblStammLeihartikelBereich
                                where p.cntNr == ID
                                select p;
                    tblStammLeihartikelBereich TabelleQuery = Query.FirstOrDefault();
                    // Filling txtNr is what later makes cmdDSSave_Click update this row instead of
                    // inserting a new one.
                    txtNr.Text = TabelleQuery.cntNr.ToString();
                    txtBereich.Text = TabelleQuery.strBereich;
                }
            }
            else
            {
                MessageBox.Show("Sie haben keinen Datensatz ausgewählt!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
        //Button DatensatzEdit Ende

        //Button DatensatzSave Start
        private void cmdDSSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The area name is the only input and must not be empty; the form stays in edit
                // mode so the user can fix it.
                if (String.IsNullOrEmpty(txtBereich.Text))
                {
                    MessageBox.Show("Sie müssen einen Bereich eingeben!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    txtBereich.Focus();
                    return;
                }

                // An empty txtNr means the form was opened with the new button.
                if (String.IsNullOrEmpty(txtNr.Text))
                {
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        tblStammLeihartikelBereich AnnoTabNeu = new tblStammLeihartikelBereich();
                        AnnoTabNeu.strBereich = txtBereich.Text;
                        EntitiesString.tblStammLeihartikelBereich.Add(AnnoTabNeu);
                        // The key is not set; the database assigns it when SaveChanges runs.
                        EntitiesString.SaveChanges();
                    }
                }
                else
                {
                    // The key comes from the grid selection. Edit mode disables the grid, so the
                    // selection is still the row that was loaded into the fields.
                    int ID = ((qryStammLeihartikelBereich_Result)dgDaten.SelectedItem).cntNr;
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        var Query = from tbl in EntitiesString.tblStammLeihartikelBereich
                                    where tbl.cntNr == ID
                                    select tbl;
                        tblStammLeihartikelBereich TabelleQuery = Query.FirstOrDefault();
                        TabelleQuery.strBereich = txtBereich.Text;
                        EntitiesString.SaveChanges();
                    }
                }
                // The reset, the return to browse mode and the reload run only after a save
                // succeeded. After a failure the entered text stays for correction.
                pFelderReset();
                pFelderDisabled();
                dgDatenFill();
            }
            catch (Exception)
            {
                // Any error from either path lands here, including database errors such as a
                // duplicate or a value that is too long.
                MessageBox.Show("Der Datensatz kann nicht gespeichert werden, entweder ist ein Pflichtfeld bereits vergeben oder ein / mehrere Felder haben einen zu langen Inhalt!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
        //Button DatensatzSave Ende

        //Button DatensatzUndo Start
        private void cmdDSUndo_Click(object sender, RoutedEventArgs e)
        {
            // Discards the input without touching the database. Clearing txtNr keeps the next save
            // from being taken as an update.
            pFelderReset();
            pFelderDisabled();
        }
        //Button DatensatzUndo Ende

        //Button DatensatzDel Start
        private void cmdDSDel_Click(object sender, RoutedEventArgs e)
        {
            if (dgDaten.SelectedIndex != -1)
            {
                try
                {
                    // Both the key and the display name come from the grid row; the name is only
                    // used in the confirmation prompt.
                    int ID = ((qryStammLeihartikelBereich_Result)dgDaten.SelectedItem).cntNr;
                    string Name = ((qryStammLeihartikelBereich_Result)dgDaten.SelectedItem).strBereich;

                    if (MessageBox.Show("Wollen Sie den Datensatz - " + Name + " - endgültig löschen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {
                        using (EntitiesString = new EvdaTroEntities())
                        {
                            // SingleOrDefault looks up the one table row with this key inside the
                            // new context, so Remove acts on an entity tracked by that context.
                            tblStammLeihartikelBereich AnnoTab = EntitiesString.tblStammLeihartikelBereich.Where(tbl => tbl.cntNr == ID).SingleOrDefault();
                            EntitiesString.tblStammLeihartikelBereich.Remove(AnnoTab);
                            EntitiesString.SaveChanges();
                        }
                        // The grid reloads only after a confirmed delete; if the user answers No,
                        // the list stays as it is.
                        dgDatenFill();
                    }
                }
                catch (Exception c)
                {
                    // Database errors during the delete are shown with their raw message text.
                    MessageBox.Show(c.Message);
                }
            }
        }
        //Button DatensatzDel Ende
        #endregion

        //Button Print Start
        #region <<Weitere Funktionen (Button)>>
        private void cmdPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The template root and the designer flag are per-user settings looked up by name
                // for the current user.
                string ParTemplate = basAbfragen.gPersInfo1(User, "List & Label Pfad");
                string ParDesigner = basAbfragen.gPersInfo1(User, "List & Label Designer");

                combit.ListLabel22.ListLabel Liste = new combit.ListLabel22.ListLabel();
                Liste.LicensingInfo = "<LL_LICENSING_INFO>";
                // The report project lives in a fixed subfolder under the user's template root, so
                // the root value needs a trailing separator.
                Liste.AutoProjectFile = ParTemplate + @"StammLeih\LeihartikelBereich\";
                Liste.AutoShowSelectFile = true;
                // Prints the grid's current contents, so an active filter limits the report to the
                // rows that match.
                Liste.DataSource = dgDaten.ItemsSource;

                // Only the exact value "Ja" opens the report designer; any other value prints
                // directly.
                if (ParDesigner == "Ja")
                {
                    Liste.Design();
                }
                else
                {
                    Liste.Print();
                }
                Liste.Dispose();
            }
            catch (Exception c)
            {
                MessageBox.Show(c.Message);
            }
        }
        //Button Print Ende

        //Button Refresh Start
        private void cmdRefresh_Click(object sender, RoutedEventArgs e)
        {
            // The position is remembered by index and not by key, so after rows were added or
            // removed elsewhere a different row may end up selected.
            int cntRefresh = dgDaten.SelectedIndex;
            dgDatenFill();
            dgDaten.SelectedIndex = cntRefresh;
        }
        //Button Refresh Ende

        //Button Close Start
        private void cmdClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        //Button Close Ende
        #endregion

        //Methoden
        #region <<Methoden>>
        private void dgDatenFill()
        {
            //wichtig tbl Nr fürs Löschen, Bearbeiten der Datensätze
            using (EntitiesString = new EvdaTroEntities())
            {
                // ToList runs the query while the context is still open; a deferred query could
                // not be enumerated after the using block disposes the context.
                dgDaten.ItemsSource = EntitiesString.qryStammLeihartikelBereich(ParFilter).ToList();
            }
            // The count label only appears when rows exist; an empty result hides it instead of
            // showing zero.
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

        //DoubleClick Datagrid
        private void dgDaten_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Checking the button state makes a double click follow the same edit rights and mode
            // as the button.
            if (cmdDSEdit.IsEnabled)
            {
                cmdDSEdit_Click(cmdDSEdit, e);
            }
        }

        private void pCenterWindowOnScreen()
        {
            double ScreenWidth = System.Windows.SystemParameters.PrimaryScreenWidth;
            double ScreenHeight = System.Windows.SystemParameters.PrimaryScreenHeight;
            double WindowWidth = this.Width;
            double WindowHeight = this.Height;
            // Places the window in the middle of the primary screen; a 1920x1080 screen and an
            // 800x600 window give Left 560 and Top 240.
            this.Left = (ScreenWidth / 2) - (WindowWidth / 2);
            this.Top = (ScreenHeight / 2) - (WindowHeight / 2);
        }

        /// <summary>
        /// Browse state: the detail panel is hidden, the grid, filter and navigation are usable,
        /// and save and undo are off.
        /// </summary>
        private void pFelderDisabled()
        {
            DatenEinzel.Visibility = Visibility.Hidden;
            lblNeu.Visibility = Visibility.Hidden;
            lblAendern.Visibility = Visibility.Hidden;
            dgDaten.IsEnabled = true;
            //Filter
            txtSuchbegriff.IsEnabled = true;
            cmdFilter.IsEnabled = true;
            // The filter-clear button is only turned back on while a filter is active, which the
            // visible lblFilter shows. Otherwise it keeps the disabled state that pFilterDel set.
            if (lblFilter.Visibility == Visibility.Visible)
            {
                cmdFilterDel.IsEnabled = true;
            }
            cmdDSSave.IsEnabled = false;
            cmdDSUndo.IsEnabled = false;
            cmdDSF.IsEnabled = true;
            cmdDS1B.IsEnabled = true;
            cmdDS1V.IsEnabled = true;
            cmdDSL.IsEnabled = true;
            // New, edit and delete follow the rights loaded by pZugriff, so a user without a right
            // never gets that button in browse mode.
            if (DSAdd)
            {
                cmdDSNeu.IsEnabled = true;
            }
            else
            {
                cmdDSNeu.IsEnabled = false;
            }
            if (DSEdit)
            {
                cmdDSEdit.IsEnabled = true;
            }
            else
            {
                cmdDSEdit.IsEnabled = false;
            }
            if (DSDel)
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
        /// Edit state: only save and undo stay usable, and the grid is locked, so the selection
        /// that cmdDSSave_Click reads cannot change while editing.
        /// </summary>
        private void pFelderEnabled()
        {
            DatenEinzel.Visibility = Visibility.Visible;
            dgDaten.IsEnabled = false;
            txtBereich.Focus();
            //Filter
            txtSuchbegriff.IsEnabled = false;
            cmdFilter.IsEnabled = false;
            // Mirrors the browse rule so that the filter-clear button is never usable in edit
            // mode.
            if (lblFilter.Visibility == Visibility.Visible)
            {
                cmdFilterDel.IsEnabled = false;
            }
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

        private void pFelderReset()
        {
            txtNr.Text = "";
            txtBereich.Text = "";
        }

        private void pFilterDel()
        {
            // Clearing the filter puts back a fixed query argument instead of a search pattern,
            // and the grid reloads with it.
            ParFilter = "XXXXXXXXX";
            dgDatenFill();
            cmdFilterDel.IsEnabled = false;
            lblFilter.Visibility = Visibility.Hidden;
            txtSuchbegriff.Text = "";
            txtSuchbegriff.Focus();
        }

        private void pFilterSet()
        {
            if (String.IsNullOrEmpty(txtSuchbegriff.Text))
            {
                MessageBox.Show("Sie haben keinen Suchbegriff eingegeben!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                txtSuchbegriff.Focus();
                return;
            }
            // The search term is wrapped in percent signs before it is passed to the query; for
            // example, "Lager" becomes "%Lager%".
            ParFilter = "%" + txtSuchbegriff.Text + "%";
            dgDatenFill();
            // Turning on the clear button and showing lblFilter marks the filter as active, which
            // pFelderDisabled and pFelderEnabled check later.
            cmdFilterDel.IsEnabled = true;
            lblFilter.Visibility = Visibility.Visible;
        }
        
        /// <summary>
        /// Reads the user's three lending master-data rights from the module rights table, using
        /// the first row found for the user.
        /// </summary>
        private void pZugriff()
        {
            using (EntitiesString = new EvdaTroEntities())
            {
                var Query = from p in EntitiesString.tblStammPersZugriffModule
                            where p.lngUser == User
                            select new
                            {
                                DatenTankAdd = p.boolLeihStammAdd,
                                DatenTankDel = p.boolLeihStammDel,
                                DatenTankEdit = p.boolLeihStammEdit,
                            };
                var TabelleQuery = Query.FirstOrDefault();
                // Convert.ToBoolean turns a null value into false, so a missing right, or a user
                // without a rights row, counts as not granted.
                DSAdd = Convert.ToBoolean(TabelleQuery?.DatenTankAdd);
                DSDel = Convert.ToBoolean(TabelleQuery?.DatenTankDel);
                DSEdit = Convert.ToBoolean(TabelleQuery?.DatenTankEdit);
            }
        }
        #endregion

        //Shortcut Button start
        #region <<Shortcut>>
        private void OnKeyDownHandler(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Function keys map to the toolbar buttons and act only while the matching button is
            // enabled, so the rights and the current mode apply to keyboard use too.
            if (e.Key == System.Windows.Input.Key.F2)
            {
                if (cmdDSNeu.IsEnabled)
                {
                    cmdDSNeu_Click(cmdDSNeu, e);
                }
            }
            else if (e.Key == System.Windows.Input.Key.F3)
            {
                if (cmdDSEdit.IsEnabled)
                {
                    cmdDSEdit_Click(cmdDSEdit, e);
                }
            }
            else if (e.Key == System.Windows.Input.Key.F4)
            {
                if (cmdDSSave.IsEnabled)
                {
                    cmdDSSave_Click(cmdDSSave, e);
                }
            }
            else if (e.Key == System.Windows.Input.Key.F5)
            {
                if (cmdDSDel.IsEnabled)
                {
                    cmdDSDel_Click(cmdDSDel, e);
                }
            }
            else if (e.Key == System.Windows.Input.Key.F6)
            {
                if (cmdDSUndo.IsEnabled)
                {
                    cmdDSUndo_Click(cmdDSUndo, e);
                }
            }
            else if (e.Key == System.Windows.Input.Key.F7)
            {
                if (cmdPrint.IsEnabled)
                {
                    cmdPrint_Click(cmdPrint, e);
                }
            }
            else if (e.Key == System.Windows.Input.Key.F8)
            {
                if (cmdRefresh.IsEnabled)
                {
                    cmdRefresh_Click(cmdRefresh, e);
                }
            }
            else if (e.Key == System.Windows.Input.Key.F12)
            {
                // F12 closes the window without checking the close button's state.
                Close();
            }
            else if (e.Key == System.Windows.Input.Key.S)
            {
                // Ctrl+S is a second shortcut for save, like F4; the S key alone does nothing
                // here.
                if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) == System.Windows.Input.ModifierKeys.Control)
                {
                    if (cmdDSSave.IsEnabled)
                    {
                        cmdDSSave_Click(cmdDSSave, e);
                    }
                }
            }
        }
        #endregion
        //Shortcut Button Ende

        private void txtSuchbegriff_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter in the search box applies the filter, the same as the filter button.
            if (e.Key==System.Windows.Input.Key.Return)
            {
                pFilterSet();
            }
        }
    }
}
