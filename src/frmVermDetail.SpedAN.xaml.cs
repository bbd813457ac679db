/*
 * Fills and recalculates the Sped and AN sections of the window, each of which appears in two sets
 * of controls with the suffixes 1 and 2. When a matchcode combo box gets focus, it records the
 * current address number in the shared CBOPerm field. When focus leaves the box, it compares its
 * selected value with that number; only a different, nonzero selection writes the number into
 * txtNrSped, txtNrAN or txtNrANAbl and reloads the address fields from tblAdr through an
 * EvdaTroEntities context held in EntitiesString. A new AN selection also blanks the ANAbl fields
 * of the same set, and double-clicking a matchcode box checks AdrUeber before opening
 * frmAdr_Ueber. The LostFocus handlers of the price boxes put "0" into empty inputs, get a total
 * from pSumme and derive the VAT amount as total × rate / 100.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.Windows.Threading;








namespace CalreVio
{
    /// <summary>
    /// Interaktionslogik für frmVermDetail.xaml
    /// </summary>

    public partial class frmVermDetail : Window
    {
        /// <summary>
        /// Loads the Sped address whose number is in txtNrSped into the first set of controls only,
        /// without looking at cboAnsicht. An empty box is set to "0" and, like "0" itself, ends the
        /// method before any database access; a number with no matching row also returns and leaves
        /// the fields as they were.
        /// </summary>
        private void pAdrSpedMatchcode1()
        {
            if ((string.IsNullOrEmpty(txtNrSped.Text)) | (txtNrSped.Text == "0"))
            {
                txtNrSped.Text = Convert.ToString(0);
                return;
            }

            // The context is assigned to the shared EntitiesString field and disposed when the
            // block ends, so the query has to be run and read inside the block.
            using (EntitiesString = new EvdaTroEntities())
            {
                // Convert.ToInt32 throws a FormatException for text that is not an integer, e.g.
                // "12a"; the guard above only catches empty text and "0".
                int ID = Convert.ToInt32(txtNrSped.Text);
                // Projecting into an anonymous type fetches only these columns rather than the
                // whole row.
                var qryAdr = from p in EntitiesString.tblAdr
                            where p.cntNr == ID
                            select new
                            {
                                p.strMatchcode,
                                p.strNameA,
                                p.strNameB,
                                p.strNameC,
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
                                p.strEmail1
                            };
                // FirstOrDefault takes the first row if several share cntNr, and null if none
                // match.
                var Adr = qryAdr.FirstOrDefault();
                if (Adr == null) { return; }

                cboSpedMatchcode1.Text = Adr.strMatchcode;
                txtSpedNameA1.Text = Adr.strNameA;
                txtSpedNameB1.Text = Adr.strNameB;
                txtSpedNameC1.Text = Adr.strNameC;
                txtSpedStrasse1.Text = Adr.strStrasse;
                txtSpedStrasseLand1.Text = Adr.strStrasseLand;
                txtSpedStrassePLZ1.Text = Adr.strStrassePLZ;
                txtSpedStrasseOrt1.Text = Adr.strStrasseOrt;
                txtSpedTel1Besch1.Text = Adr.strTel1Besch;
                txtSpedTel11.Text = Adr.strTel1;
                txtSpedTel2Besch1.Text = Adr.strTel2Besch;
                txtSpedTel21.Text = Adr.strTel2;
                txtSpedTel3Besch1.Text = Adr.strTel3Besch;
                txtSpedTel31.Text = Adr.strTel3;
                txtSpedEmail11.Text = Adr.strEmail1;
            }
        }

        /// <summary>
        /// Recalculates the first set's Sped total and VAT amount when a price or weight box loses
        /// focus. An empty price or weight is written back as "0" so that pSumme and the later
        /// parse get a number. The total is written to txtSpedSumme1 and then parsed back from that
        /// text for the VAT step.
        /// </summary>
        private void txtSpedBerechnen1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtSpedPreis1.Text)) { txtSpedPreis1.Text = "0"; }
            if (string.IsNullOrEmpty(txtSpedGew1.Text)) { txtSpedGew1.Text = "0"; }
            if (string.IsNullOrEmpty(txtSpedPreis1.Text)) { txtSpedPreis1.Text = "0"; }

            txtSpedSumme1.Text = Convert.ToString(pSumme(txtSpedPreis1.Text, cboSpedPreis1.Text, txtSpedGew1.Text, cboSpedGew1.Text));
            // VAT amount = sum × rate / 100, e.g. sum 250 at a rate of 19 gives 250 × 19 / 100 =
            // 47.5. The rate is that of the carrier's VAT row; no VAT row gives 0.
            decimal kalkuliereBetrag = (Convert.ToDecimal(txtSpedSumme1.Text) * (string.IsNullOrEmpty(cboSpedMwSt2.Text) ? 0 : Convert.ToDecimal(cboSpedMwSt2.Text))) / 100;
            txtSpedMwStBetrag1.Text = Convert.ToString(kalkuliereBetrag);
        }


        /// <summary>
        /// Remembers the address number shown when the box gains focus, for the LostFocus handler
        /// to compare against. CBOPerm is shared by every matchcode box, so each GotFocus
        /// overwrites the value stored by the previous one.
        /// </summary>
        private void cboSpedMatchcode2_GotFocus(object sender, RoutedEventArgs e)
        {
            CBOPerm = txtNrSped.Text;
        }

        private void cboSpedMatchcode2_LostFocus(object sender, RoutedEventArgs e)
        {
            // LostFocus also fires when focus moves to an element inside the combo box, such as
            // its text part or drop-down; IsKeyboardFocusWithin is then still true, and the
            // handler waits until focus really leaves the box.
            if (cboSpedMatchcode2.IsKeyboardFocusWithin) { return; };
            {
                // An empty selection gives a null SelectedValue, which Convert.ToInt32 turns into
                // 0, so the next check skips it.
                int ID = Convert.ToInt32(this.cboSpedMatchcode2.SelectedValue);
                if (!((ID == 0)))
                {
                    // Reloads only on a change: with CBOPerm "17", choosing 17 again does nothing,
                    // while choosing 23 sets txtNrSped to "23" and reloads the fields from that
                    // address.
                    if (!((CBOPerm == ID.ToString())))
                    {
                        txtNrSped.Text = ID.ToString();
                        pAdrSpedMatchcode();                        
                    }
                }
            }
        }

        /// <summary>
        /// Sets gFeld before the access check, so it holds "cboSpedMatchcode2" even when access is
        /// refused. frmAdr_Ueber opens non-modally, so the handler returns at once, and any
        /// exception from creating or showing the window is only displayed in a message box.
        /// </summary>
        private void cboSpedMatchcode2_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Application.Current.Properties["gFeld"] = "cboSpedMatchcode2";
                if (!(AdrUeber))
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);   
                    return;
                }

                frmAdr_Ueber Adr_Ueber = new frmAdr_Ueber("Adr", "XXXXXXXXX", "");

                Adr_Ueber.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Second-set version of the Sped calculation. It fills an empty rate box with "19,00"
        /// itself, so the default becomes visible and the rate is never taken as 0. With a total of
        /// 250 and "19,00" read as 19, the VAT amount is 47.5.
        /// </summary>
        private void txtSpedBerechnen2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtSpedPreis2.Text)) { txtSpedPreis2.Text = "0"; }
            if (string.IsNullOrEmpty(txtSpedGew2.Text)) { txtSpedGew2.Text = "0"; }
            if (string.IsNullOrEmpty(txtSpedPreis2.Text)) { txtSpedPreis2.Text = "0"; }
            // The default uses a comma as decimal separator; like every Convert.ToDecimal call
            // here, it is read with the current culture.
            if (string.IsNullOrEmpty(cboSpedMwSt2.Text)) { cboSpedMwSt2.Text = "19,00"; }

            txtSpedSumme2.Text = Convert.ToString(pSumme(txtSpedPreis2.Text, cboSpedPreis2.Text, txtSpedGew2.Text, cboSpedGew2.Text));
            decimal kalkuliereBetrag = (Convert.ToDecimal(txtSpedSumme2.Text) * Convert.ToDecimal(cboSpedMwSt2.Text)) / 100;
            txtSpedMwStBetrag2.Text = Convert.ToString(kalkuliereBetrag);
        }

        /// <summary>
        /// Line-item calculation: an empty unit price or quantity becomes "0" and an empty rate
        /// becomes "19,00". pSumme gets an empty fourth argument where the freight calculations
        /// pass a weight unit. The line total in txtSpedArtPreisG2 is the base for the VAT amount,
        /// e.g. 50 at 19 gives 9.5.
        /// </summary>
        private void txtSpedArtBerechnen2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtSpedArtPreisE2.Text)) { txtSpedArtPreisE2.Text = "0"; }
            if (string.IsNullOrEmpty(txtSpedArtMenge2.Text)) { txtSpedArtMenge2.Text = "0"; }
            if (string.IsNullOrEmpty(cboSpedArtMwSt2.Text)) { cboSpedArtMwSt2.Text = "19,00"; }

            txtSpedArtPreisG2.Text = Convert.ToString(pSumme(txtSpedArtPreisE2.Text, cboSpedArtEinheit2.Text, txtSpedArtMenge2.Text, ""));
            decimal kalkuliereBetrag = (Convert.ToDecimal(txtSpedArtPreisG2.Text) * Convert.ToDecimal(cboSpedArtMwSt2.Text)) / 100;
            txtSpedArtMwStBetrag2.Text = Convert.ToString(kalkuliereBetrag);
        }

        /// <summary>
        /// Loads the Sped address whose number is in txtNrSped into the set that cboAnsicht
        /// selects: "Übersicht" targets the first set, any other text the second, which also
        /// receives surname, first name and remark. It has no empty/"0" guard like
        /// pAdrSpedMatchcode1, so txtNrSped must already hold an integer, as
        /// cboSpedMatchcode2_LostFocus ensures. An unknown number returns with the fields
        /// unchanged.
        /// </summary>
        private void pAdrSpedMatchcode()
        {
            using (EntitiesString = new EvdaTroEntities())
            {
                int ID = Convert.ToInt32(txtNrSped.Text);
                var qryAdr = from p in EntitiesString.tblAdr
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
                                p.memoBemerkung2
                            };
                var Adr = qryAdr.FirstOrDefault();
                if (Adr == null) { return; }

                // The comparison is exact, so a view name spelled differently, or an empty one,
                // falls through to the second set.
                if (cboAnsicht.Text == "Übersicht")
                {
                    cboSpedMatchcode1.Text = Adr.strMatchcode;
                    txtSpedNameA1.Text = Adr.strNameA;
                    txtSpedNameB1.Text = Adr.strNameB;
                    txtSpedNameC1.Text = Adr.strNameC;
                    txtSpedStrasse1.Text = Adr.strStrasse;
                    txtSpedStrasseLand1.Text = Adr.strStrasseLand;
                    txtSpedStrassePLZ1.Text = Adr.strStrassePLZ;
                    txtSpedStrasseOrt1.Text = Adr.strStrasseOrt;
                    txtSpedTel1Besch1.Text = Adr.strTel1Besch;
                    txtSpedTel11.Text = Adr.strTel1;
                    txtSpedTel2Besch1.Text = Adr.strTel2Besch;
                    txtSpedTel21.Text = Adr.strTel2;
                    txtSpedTel3Besch1.Text = Adr.strTel3Besch;
                    txtSpedTel31.Text = Adr.strTel3;
                    txtSpedEmail11.Text = Adr.strEmail1;
                }
                else
                {
                    cboSpedMatchcode2.Text = Adr.strMatchcode;
                    txtSpedNameA2.Text = Adr.strNameA;
                    txtSpedNameB2.Text = Adr.strNameB;
                    txtSpedNameC2.Text = Adr.strNameC;
                    txtSpedNachname2.Text = Adr.strNachname;
                    txtSpedVorname2.Text = Adr.strVorname;
                    txtSpedStrasse2.Text = Adr.strStrasse;
                    txtSpedStrasseLand2.Text = Adr.strStrasseLand;
                    txtSpedStrassePLZ2.Text = Adr.strStrassePLZ;
                    txtSpedStrasseOrt2.Text = Adr.strStrasseOrt;
                    txtSpedTel1Besch2.Text = Adr.strTel1Besch;
                    txtSpedTel12.Text = Adr.strTel1;
                    txtSpedTel2Besch2.Text = Adr.strTel2Besch;
                    txtSpedTel22.Text = Adr.strTel2;
                    txtSpedTel3Besch2.Text = Adr.strTel3Besch;
                    txtSpedTel32.Text = Adr.strTel3;
                    txtSpedEmail12.Text = Adr.strEmail1;
                    txtSpedBemerkung2.Text = Adr.memoBemerkung2;
                }
            }
        }

        

        /// <summary>
        /// Same change-detection pattern as the Sped box, here storing txtNrAN.
        /// </summary>
        private void cboANMatchcode1_GotFocus(object sender, RoutedEventArgs e)
        {
            CBOPerm = txtNrAN.Text;
        }

        private void cboANMatchcode1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (cboANMatchcode1.IsKeyboardFocusWithin) { return; };
            {
                int ID = Convert.ToInt32(this.cboANMatchcode1.SelectedValue);
                if (!((ID == 0)))
                {
                    if (!((CBOPerm == ID.ToString())))
                    {
                        // After a changed AN selection, the address is loaded first and the first
                        // set's ANAbl fields are blanked afterwards, so ANAbl data from the
                        // earlier selection does not stay next to the new AN address.
                        txtNrAN.Text = ID.ToString();
                        pAdrANMatchcode();

                        pANAblReset1();
                    }
                }               
            }
        }

        /// <summary>
        /// Same access check and gFeld handling as the Sped double-click, recording
        /// "cboANMatchcode1".
        /// </summary>
        private void cboANMatchcode1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Application.Current.Properties["gFeld"] = "cboANMatchcode1";
                if (!(AdrUeber)) 
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);                    
                    return;
                }

                frmAdr_Ueber Adr_Ueber = new frmAdr_Ueber("Adr", "XXXXXXXXX",""); 

                Adr_Ueber.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the first set's ANAbl selection by resetting the number to "0" and blanking the
        /// matchcode, name, phone and e-mail boxes. Because CBOPerm is later taken from this "0",
        /// any nonzero ANAbl selection afterwards counts as a change and triggers a load. The
        /// street, postcode, town and country boxes are left as they are.
        /// </summary>
        private void pANAblReset1()
        {
            txtNrANAbl.Text = "0";
            cboANAblMatchcode1.Text = "";
            txtANAblNameA1.Text = "";
            txtANAblNameB1.Text = "";
            txtANAblNameC1.Text = "";            
            txtANAblTel11.Text = "";
            txtANAblTel21.Text = "";
            txtANAblTel31.Text = "";
            txtANAblEmail11.Text = "";
        }

        /// <summary>
        /// An empty country box is set to "D" first. The town box is then overwritten with whatever
        /// basPruefen.gStrassePLZ returns for the postcode, replacing any town typed in by hand.
        /// </summary>
        private void txtANAblStrassePLZ1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtANAblStrasseLand1.Text)) { txtANAblStrasseLand1.Text = "D"; }
            txtANAblStrasseOrt1.Text = basPruefen.gStrassePLZ(txtANAblStrassePLZ1.Text);
        }

        /// <summary>
        /// First-set AN calculation, with the same empty-to-"0" defaults and pSumme call as the
        /// Sped version.
        /// </summary>
        private void txtANBerechnen1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtANPreis1.Text)) { txtANPreis1.Text = "0"; }
            if (string.IsNullOrEmpty(txtANGew1.Text)) { txtANGew1.Text = "0"; }
            if (string.IsNullOrEmpty(txtANPreis1.Text)) { txtANPreis1.Text = "0"; }

            txtANSumme1.Text = Convert.ToString(pSumme(txtANPreis1.Text, cboANPreis1.Text, txtANGew1.Text, cboANGew1.Text));
            // Same rule as the forwarder: sum × rate / 100, e.g. 80 × 19 / 100 = 15.2.
            decimal kalkuliereBetrag = (Convert.ToDecimal(txtANSumme1.Text) * (string.IsNullOrEmpty(cboANMwSt2.Text) ? 0 : Convert.ToDecimal(cboANMwSt2.Text))) / 100;
            txtANMwStBetrag1.Text = Convert.ToString(kalkuliereBetrag);
        }

        /// <summary>
        /// Stores txtNrANAbl, which pANAblReset1 may just have set to "0".
        /// </summary>
        private void cboANAblMatchcode1_GotFocus(object sender, RoutedEventArgs e)
        {
            CBOPerm = txtNrANAbl.Text;
        }

        private void cboANAblMatchcode1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (cboANAblMatchcode1.IsKeyboardFocusWithin) { return; };
            {
                int ID = Convert.ToInt32(this.cboANAblMatchcode1.SelectedValue);
                if (!((ID == 0)))
                {
                    if (!((CBOPerm == ID.ToString())))
                    {
                        // Writes the new ANAbl number before pAdrANAblMatchcode runs, which reads
                        // it from this box.
                        txtNrANAbl.Text = ID.ToString();
                        pAdrANAblMatchcode();
                    }
                }
            }
        }

        private void cboANMatchcode2_GotFocus(object sender, RoutedEventArgs e)
        {
            CBOPerm = txtNrAN.Text;
        }

        /// <summary>
        /// Second-set version of the AN selection. It loads through the same pAdrANMatchcode as the
        /// first set, then pANAblReset2 blanks the second set's ANAbl fields.
        /// </summary>
        private void cboANMatchcode2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (cboANMatchcode2.IsKeyboardFocusWithin) { return; };
            {
                int ID = Convert.ToInt32(this.cboANMatchcode2.SelectedValue);
                if (!((ID == 0)))
                {
                    if (!((CBOPerm == ID.ToString())))
                    {
                        txtNrAN.Text = ID.ToString();
                        pAdrANMatchcode();

                        pANAblReset2();
                    }
                }                
            }
        }

        private void cboANMatchcode2_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Application.Current.Properties["gFeld"] = "cboANMatchcode2";
                if (!(AdrUeber))
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);   
                    return;
                }

                frmAdr_Ueber Adr_Ueber = new frmAdr_Ueber("Adr", "XXXXXXXXX", "");

                Adr_Ueber.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the second set's ANAbl selection in the same way as pANAblReset1. It also blanks
        /// the surname, first name and remark boxes, which pANAblReset1 does not touch.
        /// </summary>
        private void pANAblReset2()
        {
            txtNrANAbl.Text = "0";
            cboANAblMatchcode2.Text = "";
            txtANAblNameA2.Text = "";
            txtANAblNameB2.Text = "";
            txtANAblNameC2.Text = "";
            txtANAblNachname2.Text = "";
            txtANAblVorname2.Text = "";
            txtANAblTel12.Text = "";
            txtANAblTel22.Text = "";
            txtANAblTel32.Text = "";
            txtANAblEmail12.Text = "";
            txtANAblBemerkung2.Text = "";
        }

        /// <summary>
        /// Same country default and postcode-to-town lookup as the first set, applied to the second
        /// set's boxes.
        /// </summary>
        private void txtANAblStrassePLZ2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtANAblStrasseLand2.Text)) { txtANAblStrasseLand2.Text = "D"; }
            txtANAblStrasseOrt2.Text = basPruefen.gStrassePLZ(txtANAblStrassePLZ2.Text);
        }

        /// <summary>
        /// Second-set AN calculation. As in the Sped version, an empty rate box is filled with
        /// "19,00" before use, so a total of 80 gives a VAT amount of 15.2.
        /// </summary>
        private void txtANBerechnen2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtANPreis2.Text)) { txtANPreis2.Text = "0"; }
            if (string.IsNullOrEmpty(txtANGew2.Text)) { txtANGew2.Text = "0"; }
            if (string.IsNullOrEmpty(txtANPreis2.Text)) { txtANPreis2.Text = "0"; }
            if (string.IsNullOrEmpty(cboANMwSt2.Text)) { cboANMwSt2.Text = "19,00"; }

            txtANSumme2.Text = Convert.ToString(pSumme(txtANPreis2.Text, cboANPreis2.Text, txtANGew2.Text, cboANGew2.Text));
            decimal kalkuliereBetrag = (Convert.ToDecimal(txtANSumme2.Text) * Convert.ToDecimal(cboANMwSt2.Text)) / 100;
            txtANMwStBetrag2.Text = Convert.ToString(kalkuliereBetrag);
        }

        private void cboANAblMatchcode2_GotFocus(object sender, RoutedEventArgs e)
        {
            CBOPerm = txtNrANAbl.Text;
        }

        /// <summary>
        /// Same focus and change checks as the first ANAbl box; a changed selection overwrites
        /// txtNrANAbl and reloads through pAdrANAblMatchcode.
        /// </summary>
        private void cboANAblMatchcode2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (cboANAblMatchcode2.IsKeyboardFocusWithin) { return; };
            {
                int ID = Convert.ToInt32(this.cboANAblMatchcode2.SelectedValue);
                if (!((ID == 0)))
                {
                    if (!((CBOPerm == ID.ToString())))
                    {
                        txtNrANAbl.Text = ID.ToString();
                        pAdrANAblMatchcode();
                    }
                }
            }
        }

        /// <summary>
        /// AN line-item calculation, mirroring the Sped one: an empty unit price or quantity
        /// becomes "0", an empty rate "19,00", and pSumme gets an empty fourth argument. A line
        /// total of 100 at 19 gives a VAT amount of 19.
        /// </summary>
        private void txtANArtBerechnen2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtANArtPreisE2.Text)) { txtANArtPreisE2.Text = "0"; }
            if (string.IsNullOrEmpty(txtANArtMenge2.Text)) { txtANArtMenge2.Text = "0"; }
            if (string.IsNullOrEmpty(cboANArtMwSt2.Text)) { cboANArtMwSt2.Text = "19,00"; }

            txtANArtPreisG2.Text = Convert.ToString(pSumme(txtANArtPreisE2.Text, cboANArtEinheit2.Text, txtANArtMenge2.Text, ""));
            decimal kalkuliereBetrag = (Convert.ToDecimal(txtANArtPreisG2.Text) * Convert.ToDecimal(cboANArtMwSt2.Text)) / 100;
            txtANArtMwStBetrag2.Text = Convert.ToString(kalkuliereBetrag);
        }
    }
}
