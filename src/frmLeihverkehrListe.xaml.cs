/*
 * Shows the query result chosen in cboAuswahl in the dgDaten grid and hands the loaded rows to the
 * ListLabel report engine to print or design a report. The constructor reads the user number from
 * the application settings, centers the window, fills the combo box and then sets its text, which
 * selects an entry and raises the SelectionChanged handler that runs the first query. Each query
 * opens a short-lived EvdaTroEntities context, materializes the rows with ToList and disposes the
 * context before the grid shows them. Record buttons and the F7, F8 and F12 keys drive selection,
 * refresh, printing and closing.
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
    public partial class frmLeihverkehrListe : Window
    {
        /// <summary>
        /// Set only by the using block in dgDatenFill, so outside that block it is null or a
        /// disposed context.
        /// </summary>
        private EvdaTroEntities EntitiesString;

        /// <summary>
        /// Convert.ToInt32 turns a missing "User" setting (null) into 0 and throws FormatException
        /// for non-numeric text, here inside the constructor.
        /// </summary>
        private int User;

        public frmLeihverkehrListe()
        {
            this.InitializeComponent();
            this.User = Convert.ToInt32(ConfigurationManager.AppSettings["User"]);
            this.pCenterWindowOnScreen();
            this.pCBOFill();
            // Must run after pCBOFill, because the text can only select an item that already
            // exists, and dgDatenFill needs a selected value.
            this.cboAuswahl.Text = "Ausgeliehen";
        }

        private void cmdDSF_Click(object sender, RoutedEventArgs e)
        {
            this.dgDaten.SelectedIndex = 0;
        }

        private void cmdDS1B_Click(object sender, RoutedEventArgs e)
        {
            // Stops at the first row; with no selection (-1) nothing moves.
            if (this.dgDaten.SelectedIndex > 0)
            {
                this.dgDaten.SelectedIndex--;
            }
        }

        private void cmdDS1V_Click(object sender, RoutedEventArgs e)
        {
            // With 5 rows the limit is 4: index 3 moves to 4, index 4 stays, and no selection (-1)
            // moves to the first row.
            if (this.dgDaten.Items.Count - 1 > this.dgDaten.SelectedIndex)
            {
                this.dgDaten.SelectedIndex++;
            }
        }

        private void cmdDSL_Click(object sender, RoutedEventArgs e)
        {
            // On an empty grid this sets -1, which clears the selection.
            this.dgDaten.SelectedIndex = this.dgDaten.Items.Count - 1;
        }

        private void cmdPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both values are per-user settings; AutoProjectFile appends the subfolder
                // directly, so the stored path must end with a backslash.
                string LLPfad = basAbfragen.gPersInfo1(this.User, "List & Label Pfad");
                string a = basAbfragen.gPersInfo1(this.User, "List & Label Designer");

                ListLabel @object = new ListLabel
                {
                    LicensingInfo = "<LICENSING_INFO>",
                    AutoProjectFile = LLPfad + "Leihverkehr\\Listen\\",
                    AutoShowSelectFile = true,
                    DataSource = this.dgDaten.ItemsSource,
                };

                // Only the exact text "Ja" opens the designer; any other value, including null,
                // prints.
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
                // Any failure while reading settings, designing or printing ends up here as a
                // message box.
                System.Windows.MessageBox.Show(ex.Message);
                return;
            }
        }

        private void cmdRefresh_Click(object sender, RoutedEventArgs e)
        {
            // The row is restored by position, not by record, so after a reload with different
            // rows another record can be selected.
            int selectedIndex = this.dgDaten.SelectedIndex;
            this.dgDatenFill();
            this.dgDaten.SelectedIndex = selectedIndex;
        }

        private void cmdClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void cboAuswahl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.dgDatenFill();
        }

        private void dgDatenFill()
        {
            // Requires a selected combo entry; its text is passed as the query parameter.
            string ausgabe = cboAuswahl.SelectedValue.ToString();
            using (EntitiesString = new EvdaTroEntities())
            {
                // ToList runs the query while the context is still open, so the grid holds plain
                // objects after disposal.
                this.dgDaten.ItemsSource = EntitiesString.qryLeihverkehrListe(ausgabe).ToList();
            }
            if (this.dgDaten.Items.Count > 0)
            {
                this.lblAnzahl.Visibility = Visibility.Visible;
                this.lblAnzahl.Content = "Anzahl: " + this.dgDaten.Items.Count;
                return;
            }
            // Reached only when the query returned no rows.
            this.lblAnzahl.Visibility = Visibility.Hidden;
        }

        private void OnKeyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F7)
            {
                // F7 and F8 act only while their buttons are enabled and reuse the click handlers,
                // passing the key arguments as routed event arguments.
                if (this.cmdPrint.IsEnabled) { this.cmdPrint_Click(this.cmdPrint, e); return; }
            }
            else if (e.Key == Key.F8)
            {
                if (this.cmdRefresh.IsEnabled) { this.cmdRefresh_Click(this.cmdRefresh, e); return; }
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
            // Example: a 1920-pixel-wide screen and an 800-pixel window give Left = 960 - 400 =
            // 560.
            Left = ScreenWidth / 2 - w / 2;
            Top = ScreenHeight / 2 - h / 2;
        }

        private void pCBOFill()
        {
            this.cboAuswahl.Items.Clear();
            this.cboAuswahl.Items.Add("Ausgeliehen");
            this.cboAuswahl.Items.Add("Vormerkungen");
        }
    }
}
