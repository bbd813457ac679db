/*
 * Supports the address form's behaviour: filling its lists, building the matchcode, showing the
 * record position, switching between browse and edit mode, clearing fields, and setting and
 * removing the search filter. pPosition is the central refresh: after the record changes it
 * updates the counters, the participant view and the title, then calls pBtn, pGebDatum, pListFill
 * and pGesperrt, which read the current field values. Browse and edit mode both go through
 * pFelderModus, and pFelder finds the input controls that it locks and that pFelderLeeren clears.
 * Most steps open their own short-lived EvdaTroEntities context and also assign it to
 * EntitiesString.
 */
using System;

using System.Collections.Generic;

using System.Data.Entity;

using System.IO;

using System.Linq;

using System.Windows;

using System.Windows.Controls;

using System.Windows.Media;

using static CalreVio.basAbfragen;



namespace CalreVio

{
    public partial class frmAdrFB

    {

        #region unterfunktionen

        private void pListFill()

        {

            // An empty txtNr means an unsaved record, so the ID becomes 0 and both queries below
            // are skipped. Text that is not a number makes Convert.ToInt32 throw.
            var ID = string.IsNullOrEmpty(txtNr.Text)? 0 : Convert.ToInt32(txtNr.Text);

            if (ID != 0)

            {

                lstAdrArt.Visibility = Visibility.Visible;

                using(EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())

                {

                    lstAdrArt.ItemsSource = Entities.qryLSTAdrArt(ID).ToList();

                    lstAdrArt.DisplayMemberPath = "Adressenart";

                    lstAdrArt.SelectedValuePath = "lngKuerzel";

                }

                using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())

                {

                    // If the address has no rows in tblAdrAkt, the maximum of the nullable date is
                    // null. Its ToString() is then empty, so txtAkt is cleared instead of reading
                    // .Value.
                    var dateADatum = Entities.tblAdrAkt.Where(c => c.lngNrAdr == ID).Select(c => c.dateADatum).Max();

                    if (string.IsNullOrEmpty(dateADatum.ToString()))

                    {

                        txtAkt.Text = "";

                    }

                    else txtAkt.Text = dateADatum.Value.ToShortDateString();

                }

            }

            else

            {

                lstAdrArt.Visibility = Visibility.Hidden;

            }



            // This runs after the ID check, so a missing AdrAdrArt right hides the list even for a
            // saved address.
            if (AdrAdrArt == false)

            {

                lstAdrArt.Visibility = Visibility.Hidden;

            }

        }

        private void pMatchcode()

        {

            String Pfad = lblPfad.Content.ToString();

            // The current matchcode is kept as the old folder name, so the folder can still be
            // found after txtMatchcode is overwritten.
            OrdnerAlt = txtMatchcode.Text;



            string MatchcodeAuto;



                // With the layout "NameA-Nachname-Vorname", NameA "Alpha", Nachname "Beta" and
                // Vorname "Gamma" give "AlphaBetaGamma". Any other layout gives "BetaGammaAlpha".
                // Either result then goes through gReplace.
                if (lblMaAufbau.Content.ToString() == "NameA-Nachname-Vorname")

                {

                    MatchcodeAuto = txtNameA.Text + txtNachname.Text + txtVorname.Text;

                }

                else { MatchcodeAuto = txtNachname.Text + txtVorname.Text + txtNameA.Text; }



            MatchcodeAuto = basAbfragen.gReplace(MatchcodeAuto);





            // An empty matchcode is filled without asking. If the user answers No to the overwrite
            // question, neither the text nor the folder changes.
            if (String.IsNullOrEmpty(OrdnerAlt))

            {

                txtMatchcode.Text = MatchcodeAuto;

            }

            else

            {

                if (MessageBox.Show("Wollen Sie den bestehenden Matchcode überschreiben?", "HINWEIS!"

                    , MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)

                {

                    txtMatchcode.Text = MatchcodeAuto;

                    // The path is built by plain concatenation, so lblPfad must already end with a
                    // separator for the folder to be found.
                    if (Directory.Exists(Pfad + OrdnerAlt))

                    {

                        if (MessageBox.Show("Wollen Sie den bestehenden Ordner umbenennen?", "HINWEIS!"

                            , MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)

                        {

                            try

                            {

                                // The rename target comes from txtMatchcode, which was set just
                                // above, so the folder takes the new matchcode. An IOException
                                // leaves the old folder in place, and the new matchcode stays in
                                // the text box.
                                Directory.Move(Pfad + OrdnerAlt, Pfad + txtMatchcode.Text);

                            }

                            catch (IOException ex)

                            {

                                MessageBox.Show("Der Ordner konnte nicht umbenannt werden: " + ex.Message, "HINWEIS!"

                                    , MessageBoxButton.OK, MessageBoxImage.Warning);

                            }

                        }

                    }

                }



            }

        }



        private void pPosition()

        {

            if (view.Count != 0)

            {

                // CurrentPosition is zero-based. For example, the first of 25 records shows
                // "Datensatz 1 von 25".
                lblAnzahl.Content = "Anzahl: " + view.Count;

                lblAnzahl.Visibility = Visibility.Visible;

                lblHinweisLeer.Visibility = Visibility.Hidden;

                lblPosition.Visibility = Visibility.Visible;

                lblPosition.Content = "Datensatz " + (view.CurrentPosition + 1) + " von " + view.Count;

                Button.IsEnabled = true;

                // A checked chkTLN shows the participant data grid and its buttons. Otherwise the
                // other button set is shown.
                if (chkTLN.IsChecked==true)

                {

                    pTLNAnsichtOn();

                }

                else

                {

                    pTLNAnsichtOff();

                }

                dgDatenFill();

                this.Title = "Adressen Verwaltung - " + txtMatchcode.Text;

            }

            else

            {

                lblAnzahl.Visibility = Visibility.Hidden;

                lblHinweisLeer.Visibility = Visibility.Visible;

                lblPosition.Visibility = Visibility.Hidden;

                pTLNAnsichtOff();

                Button.IsEnabled = false;

                this.Title = "Adressen Verwaltung";

            }

            // These run for both branches, so an empty view still resets the favourite button,
            // age, list and lock colour from whatever the fields now hold.
            pBtn();

            pGebDatum();

            pListFill();

            pGesperrt();

        }

        /// <summary>
        /// Each control here gets the opposite visibility from pTLNAnsichtOff, so exactly one of
        /// the two button sets is visible at a time.
        /// </summary>
        private void pTLNAnsichtOn()

        {

            dgDaten.Visibility = Visibility.Visible;

            DatenEinzelFB.Visibility = Visibility.Visible;

            cmdAdrFibu.Visibility = Visibility.Visible;

            cmdAdrPrkt.Visibility = Visibility.Visible;

            cmdAdrPPTKJP.Visibility = Visibility.Hidden;

            cmdAdrPrktTln.Visibility = Visibility.Hidden;

            cmdAdrTerm.Visibility = Visibility.Visible;

            cmdBreak.Visibility = Visibility.Visible;

        }

        /// <summary>
        /// This is the exact reverse of pTLNAnsichtOn. It is also used when the view is empty.
        /// </summary>
        private void pTLNAnsichtOff()

        {

            dgDaten.Visibility = Visibility.Hidden;

            DatenEinzelFB.Visibility = Visibility.Hidden;

            cmdAdrFibu.Visibility = Visibility.Hidden;

            cmdAdrPrkt.Visibility = Visibility.Hidden;

            cmdAdrPPTKJP.Visibility = Visibility.Visible;

            cmdAdrPrktTln.Visibility = Visibility.Visible;

            cmdAdrTerm.Visibility = Visibility.Hidden;

            cmdBreak.Visibility = Visibility.Hidden;

        }

        private void pCenterWindowOnScreen()
        {
            // Centred across the primary screen and at its top edge, as the window is tall.
            this.Left = (System.Windows.SystemParameters.PrimaryScreenWidth / 2) - (this.Width / 2);
            // For example, a 1920-pixel screen and a 1000-pixel window give Left = 960 − 500 =
            // 460.
            this.Top = 0;
        }

        /// <summary>The input fields of the given panels (each Grid holds one WrapPanel).</summary>
        private IEnumerable<UIElement> pFelder(params Grid[] Teile)
        {
            // Only the direct children of each Grid's first child are searched. A first child that
            // is not a Panel makes the cast throw. Labels, buttons and more deeply nested controls
            // are never returned.
            return Teile.SelectMany(t => ((Panel)t.Children[0]).Children.Cast<UIElement>())
                .Where(f => f is TextBox || f is ComboBox || f is CheckBox || f is DatePicker);
        }

        /// <summary>Browse mode: the address fields are locked, New/Edit/Delete follow the rights.</summary>
        private void pFelderDisabled()
        {
            pFelderModus(false, false);
            lblNeu.Visibility = Visibility.Hidden;
            lblAendern.Visibility = Visibility.Hidden;
            // DSAdd, DSEdit and DSDel hold the user's rights, so each button is usable only when
            // the matching right is set.
            cmdDSNeu.IsEnabled = DSAdd;
            cmdDSEdit.IsEnabled = DSEdit;
            cmdDSDel.IsEnabled = DSDel;
            // Filter löschen is only offered while a filter is set.
            cmdFilterDel.IsEnabled = lblFilter.Visibility == Visibility.Visible;
        }

        /// <summary>Edit mode: 1 frees the address fields, 0 the course fields (their panel is shown by the caller).</summary>
        private void pFelderEnabled(int Bereich)
        {
            // Any value other than 1 leaves the address fields locked and sets no focus.
            pFelderModus(true, Bereich == 1);
            cmdDSNeu.IsEnabled = cmdDSEdit.IsEnabled = cmdDSDel.IsEnabled = cmdFilterDel.IsEnabled = false;
            if (Bereich == 1) txtNameA.Focus();
        }

        /// <summary>While editing only Save and Undo stay usable, so the record, area and list cannot change.</summary>
        private void pFelderModus(bool Bearbeiten, bool Adresse)
        {
            cmdDSSave.IsEnabled = cmdDSUndo.IsEnabled = Bearbeiten;
            // Navigation, printing, closing, filtering, area switching and the grid all get the
            // opposite of Bearbeiten. Saving and undoing get Bearbeiten itself.
            foreach (Control Feld in new Control[] { cmdDSF, cmdDS1B, cmdDS1V, cmdDSL, cmdPrint, cmdRefresh, cmdClose, cmdFilter, cboSuchbegriff, cboFilterFeld, cboGrpFilter, cboBereich, dgDaten })
                Feld.IsEnabled = !Bearbeiten;
            foreach (var Feld in pFelder(DatenEinzel, GebInfo, DatenEinzelFB))
                Feld.IsEnabled = Adresse;
            // The matchcode button follows the address fields, so a new matchcode can only be
            // built while the address is editable.
            cmdMatchcode.IsEnabled = Adresse;
        }

        private void pFelderLeeren(IEnumerable<UIElement> Felder)
        {
            foreach (var Feld in Felder)
            {
                // The final else casts to ComboBox without checking. This holds because pFelder
                // yields only these four control types. Both SelectedIndex and Text are cleared so
                // that an editable combo box keeps no typed text.
                if (Feld is TextBox) ((TextBox)Feld).Text = "";
                else if (Feld is CheckBox) ((CheckBox)Feld).IsChecked = false;
                else if (Feld is DatePicker) ((DatePicker)Feld).SelectedDate = null;
                else { ((ComboBox)Feld).SelectedIndex = -1; ((ComboBox)Feld).Text = ""; }
            }
        }

        /// <summary>Position of the address that was current when Neu added a row; Undo returns to it.</summary>
        private int PositionNeu;

        /// <summary>Empties the address for a new record; Save reads the dates back from txtAng and txtAend.</summary>
        private void pFelderReset()
        {
            pFelderLeeren(pFelder(DatenEinzel, GebInfo, DatenEinzelFB));
            // With txtNr empty, pListFill and pBtn treat the record as ID 0, which hides the
            // address-type list and disables the favourite button.
            txtNr.Text = "";
            txtAng.Text = DateTime.Now.ToShortDateString();
            txtAend.Text = DateTime.Now.ToShortDateString();
        }

        private void pFelderResetKurs()
        {
            pFelderLeeren(pFelder(DatenEinzelKurs));
        }

        /// <summary>Lists of the address and course fields; cmdCBORefresh keeps their selections.</summary>
        private void pCBOFill()
        {
            // The salutation choices are fixed in code and are not loaded from the database.
            cboAnredeVor.ItemsSource = new[] { "Firma", "Herr", "Frau" };
            using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
            {
                cboBriefanrede.ItemsSource = Entities.qryCBOAnrede().ToList();
                cboBriefanrede.DisplayMemberPath = "strAnrede";
                cboBriefanrede.SelectedValuePath = "strAnrede";
                // Each payment-term combo box gets its own list from a separate query call.
                cboKreditZahlZiel.ItemsSource = Entities.qryCBOZahlart().ToList();
                cboDebitZahlZiel.ItemsSource = Entities.qryCBOZahlart().ToList();
                cboBer1.ItemsSource = Entities.qryCBOFBBer1().ToList();
                cboKursInfo.ItemsSource = Entities.qryCBOFBKursInfo().ToList();
                cboStatus.ItemsSource = Entities.qryCBOFBStatusVertrag().ToList();
            }
            foreach (var Feld in new[] { cboKreditZahlZiel, cboDebitZahlZiel })
            {
                Feld.DisplayMemberPath = "strKurztext";
                Feld.SelectedValuePath = "cntNr";
            }
            // These three course lists share the same display and value columns, so they are set
            // in one loop.
            foreach (var Feld in new[] { cboBer1, cboKursInfo, cboStatus })
            {
                Feld.DisplayMemberPath = "strKuerzel";
                Feld.SelectedValuePath = "cntNr";
            }
        }

        /// <summary>Search history, filter fields (columns of qryAdrFB) and the groups.</summary>
        private void pCBOFillSuche()
        {
            // The entries are column names of the address query and are offered as the field to
            // filter on.
            cboFilterFeld.ItemsSource = new[] { "strMatchcode", "strNameA", "strVorname", "strNachname", "strStrasse", "strStrassePLZ", "strStrasseOrt", "strTel1" };
            using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
            {
                cboSuchbegriff.ItemsSource = Entities.qryCBOHistorieSuche(User).ToList();
                cboSuchbegriff.DisplayMemberPath = "strSuche";
                // The filter combo box and the group combo box each get their own result of the
                // same group query, for this user and GlobalArch with "Alle".
                cboGrpFilter.ItemsSource = Entities.qryCBOGruppe(User, GlobalArch, "Alle").ToList();
                cboGrp.ItemsSource = Entities.qryCBOGruppe(User, GlobalArch, "Alle").ToList();
            }
            foreach (var Feld in new[] { cboGrpFilter, cboGrp })
            {
                Feld.DisplayMemberPath = "strTitel";
                Feld.SelectedValuePath = "cntNr";
            }
        }

        private void pFilterSet()
        {
            string Suche = cboSuchbegriff.Text;
            if (string.IsNullOrEmpty(Suche))
            {
                MessageBox.Show("Sie haben keinen Suchbegriff eingegeben!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                cboSuchbegriff.Focus();
                return;
            }
            // Matches the text anywhere in the field chosen in cboFilterFeld, e.g. "Ton" becomes "%Ton%".
            ParFilter = "%" + Suche + "%";
            // The text joins the user's search history, which pCBOFillSuche lists.
            using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
            {
                // A search text is stored only once per user, so repeating a search adds no
                // duplicate history row.
                if (!Entities.tblHistorieSuche.Any(p => p.lngUser == User && p.strSuche == Suche))
                {
                    Entities.tblHistorieSuche.Add(new tblHistorieSuche { lngUser = User, strSuche = Suche });
                    Entities.SaveChanges();
                }
            }
            // ViewFill runs only after ParFilter is set. cmdFilterDel and lblFilter then mark the
            // filter as active, which pFelderDisabled reads later.
            ViewFill();
            cmdFilterDel.IsEnabled = true;
            lblFilter.Visibility = Visibility.Visible;
        }

        private void pFilterDel()
        {
            // The placeholder stands for "no filter" and lists every address.
            ParFilter = "XXXXXXXXX";
            // Resetting the placeholder first means that ViewFill runs with no search filter. The
            // search box is then emptied and focused for the next entry.
            ViewFill();
            cmdFilterDel.IsEnabled = false;
            lblFilter.Visibility = Visibility.Hidden;
            cboSuchbegriff.Text = "";
            cboSuchbegriff.Focus();
        }

        /// <summary>A red Favorit button marks the address's own favourite of FavUser, not one of its contact persons (cmdAdrFav_Click compares with Brushes.Red).</summary>
        private void pBtn()
        {
            int ID = string.IsNullOrEmpty(txtNr.Text) ? 0 : Convert.ToInt32(txtNr.Text);
            using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
            {
                // A favourite entry whose lngNrAdrAP is null counts the same as one with 0. Only
                // entries for FavUser are considered.
                cmdAdrFav.Foreground = Entities.tblAdrFav.Any(p => p.lngNrAdr == ID && p.lngNrUser == FavUser && (p.lngNrAdrAP ?? 0) == 0) ? Brushes.Red : Brushes.Black;
            }
            // Only a saved address can be a favourite.
            cmdAdrFav.IsEnabled = ID != 0;
        }

        private void pGebDatum()
        {
            // The label is cleared first, so an empty birth date shows no age from the previous
            // record.
            lblAlter.Content = "";
            if (txtGebDatum.SelectedDate.HasValue)
            {
                DateTime Geb = txtGebDatum.SelectedDate.Value.Date;
                // For example, a year difference of 30 stays 30 if this year's birthday is today
                // or already past. If the birthday is still ahead, Geb is later than today minus
                // 30 years, so the age drops to 29.
                int Alter = DateTime.Today.Year - Geb.Year;
                // Not yet had this year's birthday.
                if (Geb > DateTime.Today.AddYears(-Alter)) Alter--;
                lblAlter.Content = "Alter: " + Alter;
            }
        }

        private void pGesperrt()
        {
            // The label and the info button always share one colour: red when chkGesp is checked,
            // black otherwise.
            lblGesp.Foreground = cmdGesperrtInfo.Foreground = chkGesp.IsChecked == true ? Brushes.Red : Brushes.Black;
        }

        /// <summary>Lists the addresses at the same street, country and postcode.</summary>
        private void pDub()
        {
            try
            {
                if (!AdrDup)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    // The duplicate window opens without blocking, with the key "Adr" and the
                    // current street, country and postcode text. Any exception from opening it is
                    // only shown in a message box.
                    frmAdr_Dup frmAdr_Dup = new frmAdr_Dup("Adr", txtStrasse.Text, txtStrasseLand.Text, txtStrassePLZ.Text);
                    frmAdr_Dup.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

    }

}
