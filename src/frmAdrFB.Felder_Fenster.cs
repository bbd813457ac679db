using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data.Entity;

namespace CalreVio
{
    /// <summary>
    /// Interaktionslogik für frmAdrFB.xaml
    /// </summary>
    public partial class frmAdrFB : System.Windows.Window
    {
        //Unterbrechung für den ausgewählten Kurs füllen
        private void txtBreak_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            //Es wird geprüft ob bereits ein Kurs zur Unterbrechung ausgewählt ist
            if (String.IsNullOrEmpty(txtNrKurs.Text))
            {
                // Breaks can only be entered for a course that has already been saved and has a
                // number.
                System.Windows.MessageBox.Show("Sie können nur auf bereits gespeicherte Kurse Unterbrechungen hinterlegen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                try
                {
                    // The rights flag is checked only once a saved course number exists.
                    if (FBAdrKursBreak == false)
                    {
                        MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        // The course-break window gets the address number, matchcode and course
                        // number, and is opened without blocking this window.
                        frmAdrFBKursBreak frmAdrFBKursBreak = new frmAdrFBKursBreak(txtNr.Text, txtMatchcode.Text, txtNrKurs.Text);
                        frmAdrFBKursBreak.Show();
                    }
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        //Rechnungsnummer füllen (Mouseclick)
        private void txtDebitNr_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            //Es wird geprüft ob bereits eine Nummer eingetragen ist
            if (String.IsNullOrEmpty(txtDebitNr.Text))
            {
                //Es wird eine neue Nummer aus der Datenbank gezogen
                txtDebitNr.Text = basAbfragen.gFakturaNrKreis("Debitor-Nr", "Standard");
            }
        }

        //Geburtsdatum prüfen
        private void txtGebDatum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs the same check that also runs each time the window is activated.
            pGebDatum();
        }

        //Kreditornummer füllen (Mouseclick)
        private void txtKreditNr_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            //Es wird geprüft ob bereits eine Nummer eingetragen ist
            if (String.IsNullOrEmpty(txtKreditNr.Text))
            {
                //Es wird eine neue Nummer aus der Datenbank gezogen
                txtKreditNr.Text = basAbfragen.gFakturaNrKreis("Kreditor-Nr", "Standard");
            }
        }

        //Die Stammdaten vom Land bei der der Strasse prüfen lassen
        private void txtStrasseLand_LostFocus(object sender, RoutedEventArgs e)
        {
            //Es wird im Datenbank geprüft ob das eingebene Land einen Eintrag bereits hinterlegt ist
            if (basPruefen.gStrasseLand(txtStrasseLand.Text) == "0")
            {
                // A country that is not in the master data only triggers a warning; the entry is
                // kept.
                MessageBox.Show("Sie haben ein Land eingegeben das nicht in den Stammdaten hinterlegt ist, dadurch können keine Briefe versendet werden!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        //Die Stammdaten der Länder öffnen
        private void txtStrasseLand_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Without the country master-data right, the country window is not opened.
                if (StammLand == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmStammLand frmStammLand = new frmStammLand();
                    frmStammLand.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Ort bei der Strasse (Adresse) bestimmen lassen mit der PLZ
        private void txtStrassePLZ_LostFocus(object sender, RoutedEventArgs e)
        {
            //Es wird geprüft man den Eintrag Ort schon vorher hatte,dann wird nichts gemacht
            if (!String.IsNullOrEmpty(txtStrasseOrt.Text))
            {
                // An existing town is kept, so leaving the postcode field never overwrites a
                // hand-entered town.
                return;
            }
            //Es wird geprüft ob bereits ein Land eingetragen ist
            if (String.IsNullOrEmpty(txtStrasseLand.Text))
            {
                // An empty country defaults to "D" before the town is looked up.
                txtStrasseLand.Text = "D";
            }
            //Die Abfrage wird gestartet und die gewünschte Information wird ausgelesen
            txtStrasseOrt.Text = basPruefen.gStrassePLZ(txtStrassePLZ.Text);
        }

        //Daten füllen für das Datagrid
        private void ViewFill()
        {
            // Letzte Auswahl holen
            int pFB = Convert.ToInt32(cboGrpFilter.SelectedValue);
            // A missing or zero filter selection falls back to group 1, so the query always gets a
            // group.
            if (pFB == 0)
            {
                pFB = 1;
            }

            // The results are turned into a list before the context is disposed, so the grid does
            // not read from a closed context.
            using (EntitiesString = new EvdaTroEntities())
            {
                //Es wird das Datagrid mit dem gewünschten Inhalt befüllt
                this.DataContext = EntitiesString.qryAdrFB(ParFilter, this.cboFilterFeld.Text, AdrNr, User, FavUser, pFB).ToList();

                //Für die Datacontext befüllung
                view = (System.Windows.Data.ListCollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(this.DataContext);
            }

            // Runs after the view has been built from the new data context.
            pPosition();
        }

        //Sollte der Kurs in der Drop-Down-Box ausgewählt werden
        private void Window_Activated(object sender, EventArgs e)
        {
            // Letzte Auswahl holen
            string pGefundenInfo = System.Windows.Application.Current.Properties["gFeld"].ToString();
            // A non-empty "gFeld" while the new or edit label is visible only fills the break
            // field; the record is not saved here.
            if ((pGefundenInfo != "" & lblNeu.IsVisible) || (pGefundenInfo != "" & lblAendern.IsVisible))
            {
                txtBreak.Text = pGefundenInfo;
                // Clearing the shared property stops the same value from being applied again on
                // the next activation.
                System.Windows.Application.Current.Properties["gFeld"] = "";
            }
            else if (pGefundenInfo != "")
            {
                // Letzte Auswahl holen
                int pIDKurs = ((qryAdrFBKurse_Result)this.dgDaten.SelectedItem).cntNr;

                // Otherwise the value is written straight to the course selected in the grid as
                // its break date.
                using (EntitiesString = new EvdaTroEntities())
                {
                    tblAdrFBKurse pstblAdrFBKurse = EntitiesString.tblAdrFBKurse.Where(p => p.cntNr == pIDKurs).FirstOrDefault();

                    // Convert.ToDateTime throws on text that is not a date; nothing here catches
                    // it.
                    pstblAdrFBKurse.dateBreak = Convert.ToDateTime(pGefundenInfo);
                    EntitiesString.SaveChanges();
                }
                // The grid is reloaded after saving so it shows the stored break date.
                dgDatenFill();

                System.Windows.Application.Current.Properties["gFeld"] = "";
            }

            // Buttons richtig stellen
            pBtn();

            // prüfen auf Mitgliedschaft und Alter bereits beim öffnen des Formulars
            pGebDatum();

            // Mailingliste füllen
            pListFill();
        }

        //Füllt das Datagrid beim Laden des Fensters
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The grid is filled once on load; Window_Activated handles later updates.
            ViewFill();
        }

        //Kurse der aktuellen Adresse im Datagrid
        private void dgDatenFill()
        {
            int ID = string.IsNullOrEmpty(txtNr.Text) ? 0 : Convert.ToInt32(txtNr.Text);
            using (EntitiesString = new EvdaTroEntities())
            {
                dgDaten.ItemsSource = EntitiesString.qryAdrFBKurse(ID).ToList();
            }
        }

        //Doppelklick auf einen Kurs: bearbeiten
        private void dgDaten_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The grid holds courses, so the course area is chosen before editing.
            if (cmdDSEdit.IsEnabled)
            {
                cboBereich.SelectedIndex = 1;
                cmdDSEdit_Click(cmdDSEdit, e);
            }
        }

        /// <summary>
        /// Each function key follows the enabled state of its button, so the keys obey the rights
        /// and the edit mode as the buttons do.
        /// </summary>
        private void OnKeyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2 && cmdDSNeu.IsEnabled) cmdDSNeu_Click(cmdDSNeu, e);
            else if (e.Key == Key.F3 && cmdDSEdit.IsEnabled) cmdDSEdit_Click(cmdDSEdit, e);
            else if (e.Key == Key.F4 && cmdDSSave.IsEnabled) cmdDSSave_Click(cmdDSSave, e);
            else if (e.Key == Key.F5 && cmdDSDel.IsEnabled) cmdDSDel_Click(cmdDSDel, e);
            else if (e.Key == Key.F6 && cmdDSUndo.IsEnabled) cmdDSUndo_Click(cmdDSUndo, e);
            else if (e.Key == Key.F7 && cmdPrint.IsEnabled) cmdPrint_Click(cmdPrint, e);
            else if (e.Key == Key.F8 && cmdRefresh.IsEnabled) cmdRefresh_Click(cmdRefresh, e);
            else if (e.Key == Key.F12 && cmdClose.IsEnabled) Close();
        }
    }
}
