/*
 * Loads the AG address and its contact-person entries from the database into form fields, and
 * handles selection in the Sped combo box. pAdrAGMatchcode reads the number in txtNrAG, fills one
 * of two field sets depending on the view chosen in cboAnsicht, then calls pCBOFillAGBel to fill
 * both AGBel combo boxes with the tblAdrAP rows linked to that address. pAdrAGBelMatchcode fills
 * the AGBel fields the same way from a single tblAdrAP row. Each method assigns a new context to
 * the shared EntitiesString field, which is disposed when its using block ends. CBOPerm carries
 * the Sped number from GotFocus to LostFocus, so a reload only happens when the selection actually
 * changed.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace CalreVio
{
    public partial class frmVermDetail
    {
        /// <summary>
        /// Gets its result by looking up txtNrAG in tblAdr and copying the columns into text boxes;
        /// it returns early, without refreshing the AGBel lists, when the number is empty, zero or
        /// not found.
        /// </summary>
        private void pAdrAGMatchcode()
        {
            // Empty input is normalized to "0". Text that is not a number passes this check, and
            // Convert.ToInt32 then throws a FormatException.
            if (string.IsNullOrEmpty(txtNrAG.Text)|| txtNrAG.Text=="0")
            {
                txtNrAG.Text = "0";
                // An empty string enumerates as zero characters, so the combo boxes show an empty
                // list and no contact people from an earlier address remain.
                cboAGBelMatchcode1.ItemsSource = "";
                cboAGBelMatchcode2.ItemsSource = "";
                return;
            }

            // EntitiesString is only valid inside this block, because the using statement disposes
            // the context when the block ends.
            using (EntitiesString = new EvdaTroEntities())
            {
                Int32 ID = Convert.ToInt32(txtNrAG.Text);
                // The projection loads only the listed columns. FirstOrDefault yields null when no
                // row has this cntNr.
                var Adr = EntitiesString.tblAdr.Where(p => p.cntNr == ID).Select(p => new
                {
 p.strMatchcode,p.strNameA,p.strNameB,p.strNameC,p.strNachname,p.strVorname,p.strStrasse,p.strStrasseLand,p.strStrassePLZ,p.strStrasseOrt,p.strTel1Besch,p.strTel1,p.strTel2Besch,p.strTel2,p.strTel3Besch,p.strTel3,p.strEmail1,p.memoBemerkung2}).FirstOrDefault();
                // When no address is found, only the two combo lists are cleared. The detail
                // fields keep whatever they showed before.
                if (Adr == null)
                {
                    cboAGBelMatchcode1.ItemsSource = "";
                    cboAGBelMatchcode2.ItemsSource = "";
                    return;
                }

        // The "Übersicht" view fills the set-1 fields, which have no Nachname, Vorname or
        // Bemerkung. Any other view text fills set 2, which includes them.
        if (cboAnsicht.Text == "Übersicht")
            {
                cboAGMatchcode1.Text = Adr.strMatchcode;
                txtAGNameA1.Text = Adr.strNameA;
                txtAGNameB1.Text = Adr.strNameB;
                txtAGNameC1.Text = Adr.strNameC;
                txtAGStrasse1.Text = Adr.strStrasse;
                txtAGStrasseLand1.Text = Adr.strStrasseLand;
                txtAGStrassePLZ1.Text = Adr.strStrassePLZ;
                txtAGStrasseOrt1.Text = Adr.strStrasseOrt;
                txtAGTel1Besch1.Text = Adr.strTel1Besch;
                txtAGTel11.Text = Adr.strTel1;
                txtAGTel2Besch1.Text = Adr.strTel2Besch;
                txtAGTel21.Text = Adr.strTel2;
                txtAGTel3Besch1.Text = Adr.strTel3Besch;
                txtAGTel31.Text = Adr.strTel3;
                txtAGEmail11.Text = Adr.strEmail1;

            }
            else
            {
                cboAGMatchcode2.Text = Adr.strMatchcode;
                txtAGNameA2.Text = Adr.strNameA;
                txtAGNameB2.Text = Adr.strNameB;
                txtAGNameC2.Text = Adr.strNameC;
                txtAGNachname2.Text = Adr.strNachname;
                txtAGVorname2.Text = Adr.strVorname;
                txtAGStrasse2.Text = Adr.strStrasse;
                txtAGStrasseLand2.Text = Adr.strStrasseLand;
                txtAGStrassePLZ2.Text = Adr.strStrassePLZ;
                txtAGStrasseOrt2.Text = Adr.strStrasseOrt;
                txtAGTel1Besch2.Text = Adr.strTel1Besch;
                txtAGTel12.Text = Adr.strTel1;
                txtAGTel2Besch2.Text = Adr.strTel2Besch;
                txtAGTel22.Text = Adr.strTel2;
                txtAGTel3Besch2.Text = Adr.strTel3Besch;
                txtAGTel32.Text = Adr.strTel3;
                txtAGEmail12.Text = Adr.strEmail1;
                txtAGBemerkung2.Text = Adr.memoBemerkung2;
            }
        }

        // Runs after the first context is disposed. It opens its own context and reads txtNrAG
        // again, which by now holds a valid number.
        pCBOFillAGBel();
        }


        /// <summary>
        /// Fills both AGBel combo boxes with the cntNr and strMatchcode of every tblAdrAP row whose
        /// lngNrAdr matches txtNrAG. Each item shows the matchcode, and its SelectedValue is the
        /// cntNr.
        /// </summary>
        private void pCBOFillAGBel()
        {

            Int32 ID = Convert.ToInt32(txtNrAG.Text);
            using (EntitiesString = new EvdaTroEntities())
            {
                // A separate count query decides whether any rows exist before the list is loaded.
                if (EntitiesString.tblAdrAP.Count(t => t.lngNrAdr == ID) == 0)
                {
                    cboAGBelMatchcode1.ItemsSource = "";
                    cboAGBelMatchcode2.ItemsSource = "";
                }
                else
                {
                    var Adr = EntitiesString.tblAdrAP.Where(p => p.lngNrAdr == ID).Select(p => new
                    { p.cntNr, p.strMatchcode });
                    cboAGBelMatchcode1.ItemsSource = Adr.ToList();
                    cboAGBelMatchcode1.DisplayMemberPath = "strMatchcode";
                    cboAGBelMatchcode1.SelectedValuePath = "cntNr";
                }

                // Combo 2 is given the same list object as combo 1. In the empty case this copies
                // the "" assigned above.
                cboAGBelMatchcode2.ItemsSource = cboAGBelMatchcode1.ItemsSource;
                cboAGBelMatchcode2.DisplayMemberPath = "strMatchcode";
                cboAGBelMatchcode2.SelectedValuePath = "cntNr";

            }
        }

        /// <summary>
        /// Works like pAdrAGMatchcode, but for one tblAdrAP row chosen by txtNrAGBel. On zero,
        /// empty or missing input it returns without clearing any fields. Its Bemerkung field is
        /// taken from memoBemerkung1.
        /// </summary>
        private void pAdrAGBelMatchcode()
        {
            if (string.IsNullOrEmpty(txtNrAGBel.Text)|| txtNrAGBel.Text == "0")
            {
                txtNrAGBel.Text = "0";
                return;
            }

            using (EntitiesString = new EvdaTroEntities())
            {
                Int32 ID = Convert.ToInt32(txtNrAGBel.Text);
                var Adr = EntitiesString.tblAdrAP.Where(p => p.cntNr== ID).Select(p => new
                {
 p.strMatchcode,p.strNameA,p.strNameB,p.strNameC,p.strNachname,p.strVorname,p.strStrasse,p.strStrasseLand,p.strStrassePLZ,p.strStrasseOrt,p.strTel1Besch,p.strTel1,p.strTel2Besch,p.strTel2,p.strTel3Besch,p.strTel3,p.strEmail1,p.memoBemerkung1}).FirstOrDefault();
                if (Adr == null)
                {
                    return;
                }

                if (cboAnsicht.Text == "Übersicht")
                {
                    cboAGBelMatchcode1.Text = Adr.strMatchcode;
                    txtAGBelNameA1.Text = Adr.strNameA;
                    txtAGBelNameB1.Text = Adr.strNameB;
                    txtAGBelNameC1.Text = Adr.strNameC;
                    txtAGBelStrasse1.Text = Adr.strStrasse;
                    txtAGBelStrasseLand1.Text = Adr.strStrasseLand;
                    txtAGBelStrassePLZ1.Text = Adr.strStrassePLZ;
                    txtAGBelStrasseOrt1.Text = Adr.strStrasseOrt;
                    txtAGBelTel1Besch1.Text = Adr.strTel1Besch;
                    txtAGBelTel11.Text = Adr.strTel1;
                    txtAGBelTel2Besch1.Text = Adr.strTel2Besch;
                    txtAGBelTel21.Text = Adr.strTel2;
                    txtAGBelTel3Besch1.Text = Adr.strTel3Besch;
                    txtAGBelTel31.Text = Adr.strTel3;
                    txtAGBelEmail11.Text = Adr.strEmail1;

                }
                else
                {
                    cboAGBelMatchcode2.Text = Adr.strMatchcode;
                    txtAGBelNameA2.Text = Adr.strNameA;
                    txtAGBelNameB2.Text = Adr.strNameB;
                    txtAGBelNameC2.Text = Adr.strNameC;
                    txtAGBelNachname2.Text = Adr.strNachname;
                    txtAGBelVorname2.Text = Adr.strVorname;
                    txtAGBelStrasse2.Text = Adr.strStrasse;
                    txtAGBelStrasseLand2.Text = Adr.strStrasseLand;
                    txtAGBelStrassePLZ2.Text = Adr.strStrassePLZ;
                    txtAGBelStrasseOrt2.Text = Adr.strStrasseOrt;
                    txtAGBelTel1Besch2.Text = Adr.strTel1Besch;
                    txtAGBelTel12.Text = Adr.strTel1;
                    txtAGBelTel2Besch2.Text = Adr.strTel2Besch;
                    txtAGBelTel22.Text = Adr.strTel2;
                    txtAGBelTel3Besch2.Text = Adr.strTel3Besch;
                    txtAGBelTel32.Text = Adr.strTel3;
                    txtAGBelEmail12.Text = Adr.strEmail1;
                    txtAGBelBemerkung2.Text = Adr.memoBemerkung1;
                }
            }
        }


        private void cboSpedMatchcode1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The field name is stored before the permission check, so it is recorded even
                // when access is refused.
                Application.Current.Properties["gFeld"]="cboSpedMatchcode1";
                if (!AdrUeber)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
            // Show opens the window without waiting for it, so this handler returns right away.
            frmAdr_Ueber frmAdr_Ueber = new frmAdr_Ueber("Adr","XXXXXXXXX","");
                    frmAdr_Ueber.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cboSpedMatchcode1_GotFocus(object sender, RoutedEventArgs e)
        {
            // Remembers the Sped number that was current when focus entered, so LostFocus can tell
            // whether it changed.
            CBOPerm = txtNrSped.Text;
        }

        private void cboSpedMatchcode1_LostFocus(object sender, RoutedEventArgs e)
        {
            // Focus that moved to a part of the combo box itself, such as its edit box or
            // drop-down, does not count as leaving it.
            if (cboSpedMatchcode1.IsKeyboardFocusWithin) { return; }
            // A null SelectedValue converts to 0, so having no selection changes nothing. Example:
            // CBOPerm "15" and selected cntNr 15 means no reload; selecting 27 sets txtNrSped to
            // "27" and reloads.
            Int32 ID = Convert.ToInt32(cboSpedMatchcode1.SelectedValue);
            if (ID != 0)
                if (CBOPerm!= ID.ToString())
                {
                    txtNrSped.Text = ID.ToString();
                    pAdrSpedMatchcode1();
                }
        }
    }
}
