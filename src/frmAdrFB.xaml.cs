/*
 * Drives a WPF window for address records and the course entries linked to an address, with
 * cboBereich choosing the mode: index 0 steps through addresses via the ListCollectionView view,
 * and any other index works on the course rows in the grid dgDaten. The constructor reads the user
 * number from the app settings and parses the address number. It then runs the setup steps in a
 * fixed order before giving the filter field and group filter their defaults. The navigation, new
 * and edit buttons all branch on cboBereich in the same way, and editing a course reloads its row
 * through short-lived EvdaTroEntities contexts.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace CalreVio
{
    public partial class frmAdrFB : Window
    {
        #region Variablendefinition
        // Variablendefinition
        private ListCollectionView view;
        /// <summary>
        /// Assigned each context created in the using blocks of cmdDSEdit_Click, so it refers to
        /// the most recent one.
        /// </summary>
        private EvdaTroEntities EntitiesString;
        private bool AdrAdrArt, AdrAkt, AdrAP, AdrArch, AdrBank, AdrBem, AdrDatei, AdrDSGVO, AdrDup, AdrNetz, AdrProj,
            AdrZert, AdrZugang, AdrZuord, AdrGebInfo, AdrGespInfo, AdrArchiv;
        private bool AktEMail, AktMicro, AktTel, AktWord;
        private bool GlobalArch, GlobalMaps;
        private bool StammZahlart, StammLand;
        private bool LeihAdr;
        private bool FBAdrFibu, FBAdrPPTKJP, FBAdrPrkt, FBAdrSup, FBAdrPrktTln, FBAdrTer, FBAdrKursBreak;
        private bool Ordner;
        private bool DSAdd, DSDel, DSEdit;
        /// <summary>
        /// FavUser is 0 when the user's favourites list is global, otherwise the user's own number.
        /// </summary>
        private int AdrNr, FavUser, User;
        /// <summary>
        /// OrdnerAlt receives the matchcode text at the moment address editing starts.
        /// </summary>
        private string Global, OrdnerAlt, ParFilter;
        #endregion

        #region Konstruktor

        public frmAdrFB(string strAdrNr)
        {
            InitializeComponent();
            // A missing User setting yields 0, because Convert.ToInt32 of a null string returns 0;
            // non-numeric text throws FormatException.
            User = Convert.ToInt32(ConfigurationManager.AppSettings["User"]);
            AdrNr = Convert.ToInt32(strAdrNr);
            lblPfad.Content = basAbfragen.gPersInfo1(User, "Pfad zur Ablage Adresse");
            lblMaAufbau.Content = basAbfragen.gZentralInfo1("MatchcodeAdr");
            // The label contents are loaded even though the labels start hidden.
            lblMaAufbau.Visibility = Visibility.Hidden;
            lblPfad.Visibility = Visibility.Hidden;
            txtNrFB.Visibility = Visibility.Hidden;
            txtNrKurs.Visibility = Visibility.Hidden;
            DatenEinzelKurs.Visibility = Visibility.Hidden;
            Global = basAbfragen.gPersInfo1(User, "Favoritenliste Global");
            // Only the exact text "Ja" makes the favourites global; any other value, including
            // null, keeps them per user.
            if (Global == "Ja")
                FavUser = 0;
            else
                FavUser = User;

            // The setup steps run in this order. The filter field default is applied after
            // pFilterDel, so the stored user preference is the last value written to cboFilterFeld
            // here.
            pZugriff();
            pCenterWindowOnScreen();
            pFelderDisabled();
            pCBOFill();
            pCBOFillSuche();
            pFilterDel();
            cboFilterFeld.Text = basAbfragen.gPersInfo1(User, "Adressen - Filter Vorgabe");
            cboGrpFilter.SelectedIndex = 0;
        }

        #endregion

        #region Eventhandler

        //Suche primäre Filterung
        private void cmdFilter_Click(object sender, RoutedEventArgs e)
        {
            pFilterSet();
        }

        //Suche löschen
        private void cmdFilterDel_Click(object sender, RoutedEventArgs e)
        {
            pFilterDel();
        }

        //Erster Datensatz
        private void cmdDSF_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 moves the address view's current item and calls pPosition afterwards. Every
            // other index only changes the grid selection.
            switch (cboBereich.SelectedIndex)
            {
                case 0:
                    view.MoveCurrentToFirst();
                    pPosition();
                    break;

                default:
                    dgDaten.SelectedIndex = 0;
                    break;
            }
        }

        //Ein Datensatz zurück
        private void cmdDS1B_Click(object sender, RoutedEventArgs e)
        {
            switch (cboBereich.SelectedIndex)
            {
                case 0:
                    // Moving only while the position is above 0 keeps the view from stepping
                    // before the first record, so at the first address the button does nothing.
                    if (view.CurrentPosition > 0)
                    {
                        view.MoveCurrentToPrevious();
                        pPosition();
                    }
                    break;

                default:
                    // With no selection (SelectedIndex -1) or at row 0, the grid selection is left
                    // unchanged.
                    if (dgDaten.SelectedIndex > 0)
                        dgDaten.SelectedIndex -= 1;
                    break;
            }
        }

        //Ein Datensatz weiter
        private void cmdDS1V_Click(object sender, RoutedEventArgs e)
        {
            switch (cboBereich.SelectedIndex)
            {
                case 0:
                    // The move happens only below Count - 1; with 5 addresses at position 4,
                    // nothing moves.
                    if (view.CurrentPosition < view.Count - 1)
                    {
                        view.MoveCurrentToNext();
                        pPosition();
                    }
                    break;

                default:
                    // With 5 rows and row 4 selected, 4 > 4 fails and the selection stays put.
                    // With no selection (-1) and any rows present, the first row becomes selected.
                    if ((dgDaten.Items.Count - 1) > dgDaten.SelectedIndex)
                        dgDaten.SelectedIndex += 1;
                    break;
            }
        }

        //Letzter Datensatz
        private void cmdDSL_Click(object sender, RoutedEventArgs e)
        {
            switch (cboBereich.SelectedIndex)
            {
                case 0:
                    view.MoveCurrentToLast();
                    pPosition();
                    break;

                default:
                    // On an empty grid this sets SelectedIndex to -1, which clears the selection.
                    dgDaten.SelectedIndex = dgDaten.Items.Count - 1;
                    break;
            }
        }

        //Neuer Datensatz
        private void cmdDSNeu_Click(object sender, RoutedEventArgs e)
        {
            switch (cboBereich.SelectedIndex)
            {
                case 0:
                    // The fields are bound to the current row, so a new row is added to type into.
                    PositionNeu = view.CurrentPosition;
                    view.AddNew();
                    pFelderReset();
                    txtNameA.Focus();
                    pBtn();
                    pGebDatum();
                    pListFill();
                    pGesperrt();
                    pTLNAnsichtOff();
                    pFelderEnabled(1);
                    break;

                default:
                    // Courses can only be created for an address that already has a number in
                    // txtNr; otherwise the method returns before lblNeu is shown.
                    if (string.IsNullOrEmpty(txtNr.Text))
                    {
                        MessageBox.Show(@"Sie können nur für bereits gespeicherte Adressen Kurse anlegen!", @"HINWEIS!",
                            MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return;
                    }
                    else
                    {
                        // The grid gets a larger top margin before the single-course panel
                        // DatenEinzelKurs is made visible. The edit branch uses the same margin.
                        dgDaten.Margin = new Thickness(136, 387, 28, 186);
                        pFelderResetKurs();
                        DatenEinzelKurs.Visibility = Visibility.Visible;
                        cboBer1.Focus();
                        pFelderEnabled(0);
                    }

                    break;
            }

            // Reached by the address branch and by the course branch once an address number
            // exists.
            lblNeu.Visibility = Visibility.Visible;
        }

        //Datensatz ändern
        private void cmdDSEdit_Click(object sender, RoutedEventArgs e)
        {
            switch (cboBereich.SelectedIndex)
            {
                case 0:
                    // An empty txtNr means the address has not been saved yet, so editing is
                    // refused and lblAendern stays hidden.
                    if (string.IsNullOrEmpty(txtNr.Text))
                    {
                        MessageBox.Show(@"Sie können nur bereits angelegte Datensätze ändern!", @"HINWEIS!",
                            MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return;
                    }

                    // The matchcode is captured before the fields are enabled, so it holds the
                    // value as it was before any change.
                    OrdnerAlt = txtMatchcode.Text;
                    pFelderEnabled(1);
                    break;

                default:
                    // A course row must be selected; SelectedItem is cast to qryAdrFBKurse_Result
                    // to read its cntNr key.
                    if (dgDaten.SelectedIndex != -1)
                    {
                        dgDaten.Margin = new Thickness(136, 387, 28, 186);
                        var ID = ((qryAdrFBKurse_Result)dgDaten.SelectedItem).cntNr;
                        // The first context fills the course fields, cboBer1 among them, from the
                        // tblAdrFBKurse row with that key.
                        using (var Entities = EntitiesString = new EvdaTroEntities())
                        {
                            var RecKurs = Entities.tblAdrFBKurse.Where(p => p.cntNr == ID)
                                .FirstOrDefault();
                            txtNrKurs.Text = ID.ToString();
                            cboBer1.SelectedValue = RecKurs.lngNrBer1;
                            txtJahr.Text = RecKurs.strJahr;
                            txtJahrLaGeSo.Text = RecKurs.strJahrLaGeSo;
                            cboKursInfo.SelectedValue = RecKurs.lngKursInfo;
                            txtVertragVon.SelectedDate = RecKurs.dateVertragVon;
                            txtVertragBis.SelectedDate = RecKurs.dateVertragBis;
                            txtBreak.SelectedDate = RecKurs.dateBreak;
                            txtVerl.SelectedDate = RecKurs.dateVerlBis;
                            cboStatus.SelectedValue = RecKurs.lngStatus;
                            chkWVAZ.IsChecked = RecKurs.boolWVAZ;
                            chkWVRA.IsChecked = RecKurs.boolWVRA;
                            chkZwP.IsChecked = RecKurs.boolZP;
                            chkPR.IsChecked = RecKurs.boolPr;
                            txtPRam.SelectedDate = RecKurs.datePr;
                            chkPRAK.IsChecked = RecKurs.boolPrAK;
                            chkVer.IsChecked = RecKurs.boolVer;
                            txtStd.Text = RecKurs.intStunden.ToString();
                            txtBemKurs.Text = RecKurs.memoBemerkung;
                        }

                        // The lists for cboBer2 and cboVerNr depend on cboBer1's value, so they
                        // can only be loaded after cboBer1 has been set in the block above.
                        using (var Entities = EntitiesString = new EvdaTroEntities())
                        {
                            cboBer2.ItemsSource = Entities.qryCBOFBBer2(Convert.ToInt32(cboBer1.SelectedValue)).ToList();
                            cboBer2.DisplayMemberPath = "strKuerzel";
                            cboBer2.SelectedValuePath = "cntNr";
                            cboVerNr.ItemsSource =
                                Entities.qryCBOFBVerNr(false, Convert.ToInt32(cboBer1.SelectedValue), true).ToList();
                            cboVerNr.DisplayMemberPath = "strVerNr";
                            cboVerNr.SelectedValuePath = "strVerNr";
                        }

                        // The row is read again after the dependent lists are bound, so that
                        // cboBer2's SelectedValue and cboVerNr's Text are applied against the
                        // items just loaded.
                        using (var Entities = EntitiesString = new EvdaTroEntities())
                        {
                            var Rec = Entities.tblAdrFBKurse.Where(p => p.cntNr == ID)
                                .FirstOrDefault();
                            cboBer2.SelectedValue = Rec.lngNrBer2;
                            cboVerNr.Text = Rec.strVerNr;
                        }

                        pFelderEnabled(0);
                        DatenEinzelKurs.Visibility = Visibility.Visible;
                        cboBer1.Focus();
                    }
                    else
                    {
                        MessageBox.Show(@"Sie haben keinen Datensatz ausgewählt!", @"HINWEIS!", MessageBoxButton.OK,
                            MessageBoxImage.Asterisk);
                        return;
                    }

                    break;
            }

            // Shown only after a successful start of editing; both refusal paths return before
            // this line.
            lblAendern.Visibility = Visibility.Visible;
        }

        #endregion
    }
}
