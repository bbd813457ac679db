/*
 * Lists borrowers from qryLeihverkehrMahnBenutzer in dgBenutzer and, for the selected borrower,
 * their records from qryLeihverkehr in dgLeihArt. A selection change on the borrower grid refills
 * the detail grid, and printing sends the detail rows plus the borrower's name, address and
 * contact fields as report variables to ListLabel. cmdMS_Click raises byteMahnstufe on the
 * selected borrower's lent and due tblLeihverkehr rows, moves their dateMahnung forward by a
 * central setting and then reloads the detail grid. Each database access opens its own
 * EvdaTroEntities context in a using block. The borrower grid is filled in the constructor and
 * again in Window_Loaded.
 */
using combit.ListLabel22;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CalreVio
{
    public partial class frmLeihverkehrMahn : Window
    {
        /// <summary>
        /// Reassigned and disposed by each using block, so it is never valid between calls.
        /// </summary>
        private EvdaTroEntities EntitiesString;

        /// <summary>
        /// A missing "User" setting becomes 0; non-numeric text throws FormatException during
        /// construction.
        /// </summary>
        private int User;

        public frmLeihverkehrMahn()
        {
            this.InitializeComponent();
            this.User = Convert.ToInt32(ConfigurationManager.AppSettings["User"]);
            this.pCenterWindowOnScreen();
            // Only the borrower grid is filled here; dgLeihArt stays empty until a borrower is
            // selected or Window_Loaded runs.
            this.dgBenutzerFill();
        }

        private void cmdPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string LLPfad = basAbfragen.gPersInfo1(this.User, "List & Label Pfad");
                string a = basAbfragen.gPersInfo1(this.User, "List & Label Designer");

                // The report rows are the detail records currently shown for the selected
                // borrower, not the borrower list.
                ListLabel @object = new ListLabel
                {
                    LicensingInfo = "<LICENSING_INFO>",
                    AutoProjectFile = LLPfad + "Leihverkehr\\Mahnassistent\\",
                    AutoShowSelectFile = true,
                    DataSource = this.dgLeihArt.ItemsSource,
                };

                // Each variable casts the selected borrower again; with no selection SelectedItem
                // is null, the member access throws NullReferenceException and the catch shows it
                // as a message.
                @object.Variables.Add("Nachname", ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).strNachname);
                @object.Variables.Add("Vorname", ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).strVorname);
                @object.Variables.Add("Name A", ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).strNameA);
                @object.Variables.Add("Strasse", ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).strStrasse);
                @object.Variables.Add("StrasseLand", ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).strStrasseLand);
                @object.Variables.Add("StrassePLZ", ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).strStrassePLZ);
                @object.Variables.Add("StrasseOrt", ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).strStrasseOrt);
                @object.Variables.Add("EMail1", ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).strEmail1);
                @object.Variables.Add("Tel1", ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).strTel1);

                // Only the exact text "Ja" opens the designer; anything else prints.
                if (a == "Ja")
                {
                    @object.Design();
                }
                else
                {
                    @object.Print();
                }

                @object.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
                return;
            }
        }

        private void cmdRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Restores the borrower row by position after reloading, so a changed list can leave a
            // different borrower selected.
            int selectedIndex = this.dgBenutzer.SelectedIndex;
            this.dgBenutzerFill();
            this.dgBenutzer.SelectedIndex = selectedIndex;
        }

        private void cmdClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        // The record buttons move through the borrowers' list, as in frmLeihverkehrListe.
        private void cmdDSF_Click(object sender, RoutedEventArgs e)
        {
            this.dgBenutzer.SelectedIndex = 0;
        }

        private void cmdDS1_Click(object sender, RoutedEventArgs e)
        {
            if (this.dgBenutzer.SelectedIndex > 0)
            {
                this.dgBenutzer.SelectedIndex--;
            }
        }

        private void cmdDS1V_Click(object sender, RoutedEventArgs e)
        {
            if (this.dgBenutzer.Items.Count - 1 > this.dgBenutzer.SelectedIndex)
            {
                this.dgBenutzer.SelectedIndex++;
            }
        }

        private void cmdDSL_Click(object sender, RoutedEventArgs e)
        {
            this.dgBenutzer.SelectedIndex = this.dgBenutzer.Items.Count - 1;
        }

        private void cmdMS_Click(object sender, RoutedEventArgs e)
        {
            // Index -1 means no borrower is selected, and the click does nothing.
            if (this.dgBenutzer.SelectedIndex != -1)
            {
                // The central setting must hold a whole number of days; example: "14" at 10:00 on
                // a Monday gives a new dateMahnung of 10:00 two Mondays later.
                string tage = basAbfragen.gZentralInfo1("Leihverkehr - Leihfrist");
                DateTime dateMahnung = DateTime.Now.AddDays(Convert.ToInt32(tage));
                // Cutoff for the query: only rows whose dateMahnung is now or earlier are counted
                // as due.
                DateTime dbDateMahnung = DateTime.Now;
                int ID = ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).cntNr;
                string nachname = ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).strNachname;
                string vorname = ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).strVorname;
                if (MessageBoxResult.Yes == System.Windows.MessageBox.Show("Wollen Sie die Mahnstufe für "+ nachname +" " + vorname+" erhöhen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Exclamation))
                {
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        // Selects the borrower's rows that are still lent (boolAusgeliehen true)
                        // and due; records already returned are never touched.
                        foreach (tblLeihverkehr tbl in EntitiesString.tblLeihverkehr.Where(tbl => tbl.lngBenutzer == ID && tbl.boolAusgeliehen == true && tbl.dateMahnung <= dbDateMahnung))
                        {
                            {
                                var withBlock = tbl;
                                // A null counter counts as 0, so null becomes 1 and 2 becomes 3;
                                // at 255 Convert.ToByte throws OverflowException.
                                withBlock.byteMahnstufe = Convert.ToByte((withBlock.byteMahnstufe ?? 0) + 1);
                                // With a positive period the new date lies after the cutoff, so a
                                // second click right away finds no due rows and raises nothing.
                                withBlock.dateMahnung = dateMahnung;
                            }
                        }
                        // One SaveChanges writes all changed rows together after the loop.
                        EntitiesString.SaveChanges();
                    }
                    // Only the detail grid is reloaded; the borrower list keeps its rows and
                    // selection.
                    this.dgLeihArtFill();
                    System.Windows.MessageBox.Show("Die Mahnstufe wurde erhöht.", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
        }

        private void dgBenutzer_CurrentCellChanged(object sender, SelectionChangedEventArgs e)
        {
            // Both positions are saved because refilling the detail grid replaces its rows and
            // drops its selection; the detail row is restored by index.
            int selectedIndexBenutzer = this.dgBenutzer.SelectedIndex;
            int selectedIndexLeihArt = this.dgLeihArt.SelectedIndex;
            this.dgLeihArtFill();
            this.dgBenutzer.SelectedIndex = selectedIndexBenutzer;
            this.dgLeihArt.SelectedIndex = selectedIndexLeihArt;
        }

        private void dgBenutzerFill()
        {
            using (EntitiesString = new EvdaTroEntities())
            {
                // ToList materializes the borrowers before the context is disposed, which
                // Items.Count below also relies on.
                this.dgBenutzer.ItemsSource = EntitiesString.qryLeihverkehrMahnBenutzer().ToList();
                if (this.dgBenutzer.Items.Count > 0)
                {
                    this.lblBenutzerAnz.Visibility = Visibility.Visible;
                    this.lblBenutzerAnz.Content = "Anzahl: " + this.dgBenutzer.Items.Count;
                }
                else
                {
                    this.lblBenutzerAnz.Visibility = Visibility.Hidden;
                }
            }
            // The detail count is hidden because the borrower rows were replaced and dgLeihArt is
            // not refilled here.
            this.lblAnzahlLeihArt.Visibility = Visibility.Hidden;
        }

        private void dgLeihArtFill()
        {
            if (this.dgBenutzer.SelectedIndex != -1)
            {
                // The borrower's cntNr is the parameter of qryLeihverkehr, the same key
                // cmdMS_Click matches against lngBenutzer.
                int ID = ((qryLeihverkehrMahnBenutzer_Result)this.dgBenutzer.SelectedItem).cntNr;

                using (EntitiesString = new EvdaTroEntities())
                {
                    this.dgLeihArt.ItemsSource = EntitiesString.qryLeihverkehr(ID).ToList();
                    if (this.dgLeihArt.Items.Count > 0)
                    {
                        this.lblAnzahlLeihArt.Visibility = Visibility.Visible;
                        this.lblAnzahlLeihArt.Content = "Anzahl: " + this.dgLeihArt.Items.Count;
                        return;
                    }
                    this.lblAnzahlLeihArt.Visibility = Visibility.Hidden;
                    return;
                }
            }
            // Without a selection an empty string serves as source, which yields zero rows and
            // clears the grid.
            this.dgLeihArt.ItemsSource = "";
            this.lblAnzahlLeihArt.Visibility = Visibility.Hidden;
        }

        private void OnKeyDownHandler(object sender, KeyEventArgs e)
        {
            // This window has only refresh (F8) and close (F12) keys; printing has no shortcut.
            if (e.Key == Key.F8)
            {
                if (this.cmdRefresh.IsEnabled)
                {
                    this.cmdRefresh_Click(this.cmdRefresh, e); return;
                } 
            }
            else if (e.Key == Key.F12)
            {
                this.Close();
            }
        }

        private void pCenterWindowOnScreen()
        {
            Double ScreenWidth = System.Windows.SystemParameters.PrimaryScreenWidth;
            Double ScreenHeight = System.Windows.SystemParameters.PrimaryScreenHeight;
            Double w = Width;
            Double h = Height;
            // Centers on the primary screen, e.g. a 1080-pixel-high screen and a 600-pixel window
            // give Top = 540 - 300 = 240.
            Left = ScreenWidth / 2 - w / 2;
            Top = ScreenHeight / 2 - h / 2;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The borrowers are loaded a second time here; dgLeihArtFill then shows the selected
            // borrower's records or clears the grid when none is selected.
            this.dgBenutzerFill();
            this.dgLeihArtFill();
        }
    }
}
