/*
 * Loads a contact address and its linked sub-addresses into the detail window, and looks up
 * article data by AVV number. A number in txtNrAN drives pAdrANMatchcode, which copies one tblAdr
 * row into the controls of whichever view cboAnsicht shows and then fills the two sub-address
 * lists through pCBOFillANAbl; txtNrANAbl drives pAdrANAblMatchcode in the same way, reading from
 * tblAdrAP. Edits to the AVV number are tracked from GotFocus to LostFocus through AVVNrSave, and
 * a changed number that exists leads to pAVVAuslesen, which sets the title and unit texts and
 * refills the customer AVV list through pCBOArtKD. Each database step opens its own short-lived
 * context, which is also stored in EntitiesString.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Security;

namespace CalreVio
{
    /// <summary>
    /// Interaction logic for frmVermDetail.xaml
    /// </summary>
    public partial class frmVermDetail : Window
    {
        #region "function - private"


        /// <summary>
        /// Reads the contact address whose cntNr is in txtNrAN and shows it in the controls of the
        /// current view. Each view has its own set of controls, so one call updates only one set.
        /// </summary>
        private void pAdrANMatchcode()
        {
            //Ist Adresse Vorhanden Ansprechpartner
            if (string.IsNullOrEmpty(this.txtNrAN.Text) | this.txtNrAN.Text == "0")
            {
                // Empty text is set to "0" and both sub-address lists are emptied, so no entries
                // from a previous address remain; this path returns before pCBOFillANAbl.
                this.txtNrAN.Text = "0";
                this.cboANAblMatchcode1.ItemsSource = "";
                this.cboANAblMatchcode2.ItemsSource = "";
                return;
            }

            //Auslesen der Adresse Ansprechpartner
            using (EvdaTroEntities db = EntitiesString = new EvdaTroEntities())
            {
                // Text here is neither empty nor "0"; for example, "123" gives ID 123.
                Int32 ID = Convert.ToInt32(this.txtNrAN.Text);
                var res = (from p in db.tblAdr
                           where p.cntNr == ID
                           select new
                           {
                               p.strMatchcode, p.strNameA, p.strNameB, p.strNameC, p.strNachname,
                               p.strVorname, p.strStrasse, p.strStrasseLand, p.strStrassePLZ, p.strStrasseOrt,
                               p.strTel1Besch, p.strTel1, p.strTel2Besch, p.strTel2, p.strTel3Besch,
                               p.strTel3, p.strEmail1, p.memoBemerkung2
                           }
                    ).FirstOrDefault();

                // When no address matches, the fields keep their previous values, but the
                // sub-address lists are still rebuilt for this number.
                if (res == null) { this.pCBOFillANAbl(); return; }
                // The "Übersicht" view uses the controls ending in 1 and shows no surname, first
                // name or remark; the other view uses the controls ending in 2 and fills those as
                // well.
                if (this.cboAnsicht.Text == "Übersicht")
                {
                    this.cboANMatchcode1.Text = res.strMatchcode;
                    this.txtANNameA1.Text = res.strNameA;
                    this.txtANNameB1.Text = res.strNameB;
                    this.txtANNameC1.Text = res.strNameC;
                    this.txtANStrasse1.Text = res.strStrasse;
                    this.txtANStrasseLand1.Text = res.strStrasseLand;
                    this.txtANStrassePLZ1.Text = res.strStrassePLZ;
                    this.txtANStrasseOrt1.Text = res.strStrasseOrt;
                    this.txtANTel1Besch1.Text = res.strTel1Besch;
                    this.txtANTel11.Text = res.strTel1;
                    this.txtANTel2Besch1.Text = res.strTel2Besch;
                    this.txtANTel21.Text = res.strTel2;
                    this.txtANTel3Besch1.Text = res.strTel3Besch;
                    this.txtANTel31.Text = res.strTel3;
                    this.txtANEmail11.Text = res.strEmail1;
                }
                else
                {
                    this.cboANMatchcode2.Text = res.strMatchcode;
                    this.txtANNameA2.Text = res.strNameA;
                    this.txtANNameB2.Text = res.strNameB;
                    this.txtANNameC2.Text = res.strNameC;
                    this.txtANNachname2.Text = res.strNachname;
                    this.txtANVorname2.Text = res.strVorname;
                    this.txtANStrasse2.Text = res.strStrasse;
                    this.txtANStrasseLand2.Text = res.strStrasseLand;
                    this.txtANStrassePLZ2.Text = res.strStrassePLZ;
                    this.txtANStrasseOrt2.Text = res.strStrasseOrt;
                    this.txtANTel1Besch2.Text = res.strTel1Besch;
                    this.txtANTel12.Text = res.strTel1;
                    this.txtANTel2Besch2.Text = res.strTel2Besch;
                    this.txtANTel22.Text = res.strTel2;
                    this.txtANTel3Besch2.Text = res.strTel3Besch;
                    this.txtANTel32.Text = res.strTel3;
                    this.txtANEmail12.Text = res.strEmail1;
                    this.txtANBemerkung2.Text = res.memoBemerkung2;
                }
            }

            //CBO Ablader
            this.pCBOFillANAbl();
        }

        /// <summary>
        /// Fills both sub-address lists with the tblAdrAP rows whose lngNrAdr equals the number in
        /// txtNrAN, showing each by matchcode with cntNr as the selected value.
        /// </summary>
        private void pCBOFillANAbl()
        {
            //Anschreiben Vorhanden
            using (EvdaTroEntities db = EntitiesString = new EvdaTroEntities())
            {
                Int32 ID = Convert.ToInt32(this.txtNrAN.Text);
                // A count of zero means there are no sub-addresses; an empty string as ItemsSource
                // gives the combo boxes no items.
                if (db.tblAdrAP.Count(t => t.lngNrAdr == ID) == 0)
                {
                    this.cboANAblMatchcode1.ItemsSource = "";
                    this.cboANAblMatchcode2.ItemsSource = "";
                }
                else
                {
                    //Einlesen der gefundenen 
                    var res = (from p in db.tblAdrAP
                               where p.lngNrAdr == ID
                               select new
                               {
                                   cntNr = p.cntNr, strMatchcode = p.strMatchcode
                               }
                                ).ToList();

                    // ToList runs the query while the context is still open, because a deferred
                    // query would be enumerated only after the using block has disposed the
                    // context.
                    this.cboANAblMatchcode1.ItemsSource = res;
                    this.cboANAblMatchcode1.DisplayMemberPath = "strMatchcode";
                    this.cboANAblMatchcode1.SelectedValuePath = "cntNr";
                }

                // The second list takes the first list's source, so in both branches the two views
                // offer the same entries.
                this.cboANAblMatchcode2.ItemsSource = this.cboANAblMatchcode1.ItemsSource;
                this.cboANAblMatchcode2.DisplayMemberPath = "strMatchcode";
                this.cboANAblMatchcode2.SelectedValuePath = "cntNr";
            }
        }

        /// <summary>
        /// Shows the tblAdrAP row whose cntNr is in txtNrANAbl, using the same view split as
        /// pAdrANMatchcode. Unlike that method, it takes the remark from memoBemerkung1 and
        /// refreshes nothing afterwards.
        /// </summary>
        private void pAdrANAblMatchcode()
        {
            //Ist Adresse Vorhanden
            if (string.IsNullOrEmpty(this.txtNrANAbl.Text) | this.txtNrANAbl.Text == "0")
            {
                // Empty text becomes "0", and the displayed sub-address fields are left as they
                // are.
                this.txtNrANAbl.Text = "0";
                return;
            }

            //Auslesen der Adresse
            using (EvdaTroEntities db = EntitiesString = new EvdaTroEntities())
            {
                Int32 ID = Convert.ToInt32(this.txtNrANAbl.Text);
                var res = (from p in db.tblAdrAP
                           where p.cntNr == ID
                           select new
                           {
                               p.strMatchcode,
                               p.strNameA,
                               p.strNameB,
                               p.strNameC,
                               p.strNachname,
                               p.strVorname,
                               p.strStrasse,
                               p.strStrasseLand,
                               p.strStrassePLZ,
                               p.strStrasseOrt,
                               p.strTel1Besch,
                               p.strTel1,
                               p.strTel2Besch,
                               p.strTel2,
                               p.strTel3Besch,
                               p.strTel3,
                               p.strEmail1,
                               p.memoBemerkung1
                           }
                    ).FirstOrDefault();

                // An unknown number leaves all fields as they were.
                if (res == null) { return; }
                if (this.cboAnsicht.Text == "Übersicht")
                {
                    this.cboANAblMatchcode1.Text = res.strMatchcode;
                    this.txtANAblNameA1.Text = res.strNameA;
                    this.txtANAblNameB1.Text = res.strNameB;
                    this.txtANAblNameC1.Text = res.strNameC;
                    this.txtANAblStrasse1.Text = res.strStrasse;
                    this.txtANAblStrasseLand1.Text = res.strStrasseLand;
                    this.txtANAblStrassePLZ1.Text = res.strStrassePLZ;
                    this.txtANAblStrasseOrt1.Text = res.strStrasseOrt;
                    this.txtANAblTel1Besch1.Text = res.strTel1Besch;
                    this.txtANAblTel11.Text = res.strTel1;
                    this.txtANAblTel2Besch1.Text = res.strTel2Besch;
                    this.txtANAblTel21.Text = res.strTel2;
                    this.txtANAblTel3Besch1.Text = res.strTel3Besch;
                    this.txtANAblTel31.Text = res.strTel3;
                    this.txtANAblEmail11.Text = res.strEmail1;

                    return; //WICHTIG!!!!
                }
                else
                {
                    this.cboANAblMatchcode2.Text = res.strMatchcode;
                    this.txtANAblNameA2.Text = res.strNameA;
                    this.txtANAblNameB2.Text = res.strNameB;
                    this.txtANAblNameC2.Text = res.strNameC;
                    this.txtANAblNachname2.Text = res.strNachname;
                    this.txtANAblVorname2.Text = res.strVorname;
                    this.txtANAblStrasse2.Text = res.strStrasse;
                    this.txtANAblStrasseLand2.Text = res.strStrasseLand;
                    this.txtANAblStrassePLZ2.Text = res.strStrassePLZ;
                    this.txtANAblStrasseOrt2.Text = res.strStrasseOrt;
                    this.txtANAblTel1Besch2.Text = res.strTel1Besch;
                    this.txtANAblTel12.Text = res.strTel1;
                    this.txtANAblTel2Besch2.Text = res.strTel2Besch;
                    this.txtANAblTel22.Text = res.strTel2;
                    this.txtANAblTel3Besch2.Text = res.strTel3Besch;
                    this.txtANAblTel32.Text = res.strTel3;
                    this.txtANAblEmail12.Text = res.strEmail1;
                    this.txtANAblBemerkung2.Text = res.memoBemerkung1;
                }
            }
        }

        /// <summary>
        /// Stores the AVV number on entry so that LostFocus can tell whether the user changed it.
        /// </summary>
        private void txtDetailAVVNr_GotFocus(object sender, RoutedEventArgs e)
        {
            this.AVVNrSave = this.txtDetailAVVNr.Text;
        }

        private void txtDetailAVVNr_LostFocus(object sender, RoutedEventArgs e)
        {
            //Änderung ?
            string ID = this.txtDetailAVVNr.Text;
            // If the text is unchanged, for example when the user leaves the box without typing,
            // no lookup runs.
            if (this.AVVNrSave == ID) { return; }

            int Count;
            //Prüfung ob vorhanden
            using (EvdaTroEntities db = EntitiesString = new EvdaTroEntities())
            {
                Count = db.tblStammArtikel.Count(t => t.strArtNr == ID);
            }
            // An unknown number is only reported; the typed text stays in the box and the title is
            // not touched.
            if (Count == 0)
            {
                System.Windows.MessageBox.Show("Es ist kein Artikel mit dieser AVV Nummer vorhanden.", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // An existing title is overwritten only after the user confirms, while an empty title
            // is filled without asking.
            if (!string.IsNullOrEmpty(this.txtDetailAVV.Text))
            {
                if (System.Windows.MessageBox.Show("Es sind bereits Daten vorhanden, sollen diese (Titel, Einheit) überschrieben werden?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                {
                    return;
                }
                this.pAVVAuslesen();
            }
            else
            {
                this.pAVVAuslesen();
            }
        }

        /// <summary>
        /// Copies the article title for the AVV number into txtDetailAVV and resolves its price
        /// unit id through tblStammEinheit. It then writes the unit title into the six price and
        /// weight combo boxes and reloads the customer AVV list. Any exception in these steps is
        /// shown in a message box, and the remaining steps are skipped.
        /// </summary>
        private void pAVVAuslesen()
        {
            //Abfrage
            try
            {
                string AVVNr = this.txtDetailAVVNr.Text;

                //lesen der Daten
                Int32 Einheit;
                string Titel2;

                //Art ID einlesen
                using (EvdaTroEntities db = EntitiesString = new EvdaTroEntities())
                {
                    // Checks again that the article exists, because this method does not rely on
                    // its caller having checked; if there is no match, it returns without a
                    // message.
                    if (db.tblStammArtikel.Count(t => t.strArtNr == AVVNr) == 0) { return; }
                    var res = (from p in db.tblStammArtikel
                               where p.strArtNr == AVVNr
                               select new
                               {
                                   p.strTitel1,
                                   p.lngPreisEinh,
                               }
                        ).FirstOrDefault();
                    // The title is set before the unit is looked up, so a failure in the unit step
                    // leaves the new title alongside the old unit texts.
                    this.txtDetailAVV.Text = res.strTitel1;
                    Einheit = Convert.ToInt32(res.lngPreisEinh);

                    //Einheit auslesen
                    var res2 = (from p in db.tblStammEinheit
                                where p.cntNr == Einheit
                                select new
                                {
                                    p.strTitel
                                }
                    ).FirstOrDefault();
                    Titel2 = res2.strTitel;
                }

                //setzen in Comboboxen
                this.cboAGPreis1.Text = Titel2;
                this.cboAGGew1.Text = Titel2;
                this.cboSpedPreis1.Text = Titel2;
                this.cboSpedGew1.Text = Titel2;
                this.cboANPreis1.Text = Titel2;
                this.cboANGew1.Text = Titel2;

                //refill ComboBox KD-AVV
                int AG = Convert.ToInt32(this.cboAGMatchcode1.SelectedValue);
                this.pCBOArtKD(AVVNr, AG);
            }
            catch (Exception ex1)
            {
                System.Windows.MessageBox.Show(ex1.Message);
            }
        }

        /// <summary>
        /// Reloads the customer AVV list from qryCBOVerAVVKD for the given AVV number and customer
        /// id. The source is cleared first, so the list stays empty if the query throws.
        /// </summary>
        private void pCBOArtKD(string AVV, int AG)
        {
            this.cboDetailAVVKD.ItemsSource = "";
            using (EvdaTroEntities db = EntitiesString = new EvdaTroEntities())
            {
                // ToList turns the query result into a list before the context is disposed at the
                // end of the using block.
                this.cboDetailAVVKD.ItemsSource = db.qryCBOVerAVVKD(AVV, AG).ToList();
                this.cboDetailAVVKD.DisplayMemberPath = "strAVVKD";
            }

        }
        #endregion

        #region "Doppelklick"
        /// <summary>
        /// Opens the article master window for the AVV number in the box, or with an empty number
        /// if the box is empty.
        /// </summary>
        private void txtDetailAVVNr_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            string AVV;
            if (string.IsNullOrEmpty(this.txtDetailAVVNr.Text))
            {
                AVV = "";
            }
            else
            {
                AVV = this.txtDetailAVVNr.Text;
            }

            try
            {
                // The application-wide gFeld property is set to "Artikel" before the access check,
                // so it changes even when access is refused.
                System.Windows.Application.Current.Properties["gFeld"] = "Artikel";
                if (StammArtikel == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    // Show opens the window without blocking, so this window stays usable while
                    // the article window is open.
                    frmStammArtikel frm = new frmStammArtikel(AVV, "Ueber");
                    frm.Show();
                }
            }
            catch (Exception ex1)
            {
                System.Windows.MessageBox.Show(ex1.Message);
            }
        }

        /// <summary>
        /// Switches the view only when the text differs from AnsichtSave; leaving the box without a
        /// change does nothing.
        /// </summary>
        private void cboAnsicht_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.cboAnsicht.Text != this.AnsichtSave)
            {
                this.pTabChanged();
            }
        }

        #endregion
    }
}
