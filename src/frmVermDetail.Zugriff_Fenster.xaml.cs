/*
 * Loads the current user's permission flags into window fields, fills the window's data from a
 * stored query, opens lookup windows, and picks up the values those windows leave behind. Lookup
 * results come back through Application.Current.Properties: "gFeld" names the target field, and
 * "gAdrNr1" or "gUeber1" to "gUeber5" carry the values. Window_Activated applies these values on
 * reactivation and then clears them, so each result is used once. Each data method opens its own
 * EvdaTroEntities, also stored in EntitiesString, which the using block disposes at its end.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace CalreVio
{
    public partial class frmVermDetail : Window
    {
        /// <summary>
        /// Reads one row from each of two permission tables for User and turns every column into a
        /// plain bool field that other handlers of this window can check.
        /// </summary>
        private void pZugriff()
        {
            using (var Entities = EntitiesString = new EvdaTroEntities())
            {
                // FirstOrDefault returns null when the user has no row; every right then counts
                // as not granted.
                var ExistingModuleZugriffsrecht = Entities.tblStammPersZugriffModule.Where(p => p.lngUser == User).Select(p => new { p.boolVermAdd, p.boolVermDel, p.boolVermEdit, p.boolVermCopy }).FirstOrDefault();

                // The null-conditional yields a nullable value, and Convert.ToBoolean(object) maps
                // a null to false, so a missing row and a null column both end up false.
                DSAdd = Convert.ToBoolean(ExistingModuleZugriffsrecht?.boolVermAdd);
                DSDel = Convert.ToBoolean(ExistingModuleZugriffsrecht?.boolVermDel);
                DSEdit = Convert.ToBoolean(ExistingModuleZugriffsrecht?.boolVermEdit);
                VermCopy = Convert.ToBoolean(ExistingModuleZugriffsrecht?.boolVermCopy);

                // A separate query on a second table; if several rows match User, FirstOrDefault
                // reads only one, and which one is not fixed because there is no ordering.
                var ExistingZugriffsrecht = Entities.tblStammPersZugriff.Where(p => p.lngUser == User).Select(p => new 
                        { p.boolAdr, p.boolAdrUeber, p.boolAkt, p.boolAktEMail, p.boolAktMicro, p.boolAktTel, p.boolGlobalMaps, p.boolStammArtikel, p.boolStammEinheit, p.boolStammMwSt })
                    .FirstOrDefault();

                Adr = Convert.ToBoolean(ExistingZugriffsrecht?.boolAdr);
                AdrUeber = Convert.ToBoolean(ExistingZugriffsrecht?.boolAdrUeber);

                Akt = Convert.ToBoolean(ExistingZugriffsrecht?.boolAkt);
                AktEMail = Convert.ToBoolean(ExistingZugriffsrecht?.boolAktEMail);
                AktMicro = Convert.ToBoolean(ExistingZugriffsrecht?.boolAktMicro);
                AktTel = Convert.ToBoolean(ExistingZugriffsrecht?.boolAktTel);

                GlobalMaps = Convert.ToBoolean(ExistingZugriffsrecht?.boolGlobalMaps);

                StammArtikel = Convert.ToBoolean(ExistingZugriffsrecht?.boolStammArtikel);
                StammEinheit = Convert.ToBoolean(ExistingZugriffsrecht?.boolStammEinheit);
                StammMwSt = Convert.ToBoolean(ExistingZugriffsrecht?.boolStammMwSt);
            }
        }

        /// <summary>
        /// The week entry is handed to pSetKWDate each time the box loses focus, so edits take
        /// effect when the user leaves the field.
        /// </summary>
        private void txtDetailKW_LostFocus(object sender, RoutedEventArgs e)
        {
            pSetKWDate();
        }

        private void txtSpedScheinAG2_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only the exact text "0" skips the lookup; any other text, including an empty box,
            // still opens it.
            if (txtNrAG.Text != "0")
            {
                try
                {
                    // gFeld must be set before Show, because Window_Activated uses it later to
                    // decide where the chosen slip goes.
                    Application.Current.Properties["gFeld"] = "ScheinAG";
                    frmVermScheine frmVermScheine = new frmVermScheine(txtNrAG.Text);
                    // Show does not block, so the chosen slip arrives later through
                    // Window_Activated when this window becomes active again.
                    frmVermScheine.Show();
                }
                catch (Exception E)
                {
                    // If construction or Show throws, gFeld keeps the value "ScheinAG" that was
                    // set above.
                    System.Windows.MessageBox.Show(E.Message);
                }
            }
        }

        /// <summary>
        /// Same flow as the AG handler, but it uses the AN number and tags the request as
        /// "ScheinAN".
        /// </summary>
        private void txtSpedScheinAN2_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (txtNrAN.Text != "0")
            {
                try
                {
                    Application.Current.Properties["gFeld"] = "ScheinAN";
                    frmVermScheine frmVermScheine = new frmVermScheine(txtNrAN.Text);
                    frmVermScheine.Show();
                }
                catch (Exception E)
                {
                    System.Windows.MessageBox.Show(E.Message);
                }
            }
        }

        private void ViewFill()
        {
            using (var Entities = EntitiesString = new EvdaTroEntities())
            {
                // ToList materialises the query result before the context is disposed, so the
                // DataContext keeps a plain list that outlives Entities; the empty strings and 0
                // are passed as given.
                this.DataContext = Entities.qryVermDetail(Auftrag, "", "", 0).ToList();
                // For a list source the default view is a ListCollectionView, which is what makes
                // this cast succeed; the view is stored in the field view for use by other
                // handlers.
                view = (ListCollectionView)CollectionViewSource.GetDefaultView(this.DataContext);
            }
        }

        private void Window_Activated(object sender, EventArgs e)
        {
            // These three keys must already exist in Properties, because ToString on the null
            // returned for a missing key throws.
            string AdrNrSave = Application.Current.Properties["gAdrNr1"].ToString();
            string AdrMatchcodeSave = Application.Current.Properties["gAdrMatchcode"].ToString();
            string Feld = Application.Current.Properties["gFeld"].ToString();

            // An address pick is recognised by a non-empty gAdrNr1; gFeld then selects which
            // number box and which follow-up methods run, e.g. Feld "cboANMatchcode2" with "1234"
            // sets txtNrAN to "1234", then calls pAdrANMatchcode and pANAblReset2.
            if (AdrNrSave != "")
            {
                if (Feld == "cboAGMatchcode1")
                {
                    txtNrAG.Text = AdrNrSave;
                    // Only this first AG variant also records the number in CBOPerm.
                    CBOPerm = AdrNrSave;
                    pAdrAGMatchcode();
                    pAGBelReset1();
                }
                else
                {
                    if (Feld == "cboSpedMatchcode1")
                    {
                        txtNrSped.Text = AdrNrSave;
                        // The two Sped variants call different methods: pAdrSpedMatchcode1 here
                        // and pAdrSpedMatchcode in the second variant.
                        pAdrSpedMatchcode1();
                    }
                    else
                    {
                        if (Feld == "cboANMatchcode1")
                        {
                            txtNrAN.Text = AdrNrSave;
                            pAdrANMatchcode();
                            pANAblReset1();
                        }
                        else
                        {
                            if (Feld == "cboAGMatchcode2")
                            {
                                txtNrAG.Text = AdrNrSave;
                                pAdrAGMatchcode();
                                pAGBelReset2();
                            }
                            else
                            {
                                if (Feld == "cboSpedMatchcode2")
                                {
                                    txtNrSped.Text = AdrNrSave;
                                    pAdrSpedMatchcode();
                                }
                                else
                                {
                                    if (Feld == "cboANMatchcode2")
                                    {
                                        txtNrAN.Text = AdrNrSave;
                                        pAdrANMatchcode();
                                        pANAblReset2();
                                    }
                                }
                            }
                        }
                    }
                }
                // The keys are cleared even when Feld matched none of the branches; the local Feld
                // still holds the old value for the checks below, and none of those values overlap
                // the address names.
                Application.Current.Properties["gAdrNr1"] = "";
                Application.Current.Properties["gAdrNr2"] = "";
                Application.Current.Properties["gAdrMatchcode"] = "";
                Application.Current.Properties["gFeld"] = "";
            }

            if (Feld == "Artikel")
            {
                // For article picks, gUeber1 holds the number and gUeber2 the text; an empty
                // gUeber1 leaves every key in place.
                string ArtNr = Application.Current.Properties["gUeber1"].ToString();
                if (ArtNr != "")
                {
                    txtDetailAVVNr.Text = ArtNr;
                    txtDetailAVV.Text = Application.Current.Properties["gUeber2"].ToString();
                    AVVNrSave = txtDetailAVVNr.Text;
                    // Convert.ToInt32 throws a FormatException if txtNrAG does not hold a whole
                    // number, and that exception is not caught here.
                    pCBOArtKD(ArtNr, Convert.ToInt32(txtNrAG.Text));

                    Application.Current.Properties["gUeber1"] = "";
                    Application.Current.Properties["gUeber2"] = "";
                    Application.Current.Properties["gUeber3"] = "";
                    Application.Current.Properties["gUeber4"] = "";
                    Application.Current.Properties["gUeber5"] = "";
                    Application.Current.Properties["gFeld"] = "";
                }
            }
            else if (Feld == "ArtikelAdrAG")
            {
                string AVVNew = Application.Current.Properties["gUeber1"].ToString();
                if (AVVNew != "")
                {
                    txtDetailAVVNr.Text = AVVNew;
                    txtDetailAVV.Text = Application.Current.Properties["gUeber2"].ToString();
                    cboDetailAVVKD.Text = Application.Current.Properties["gUeber3"].ToString();
                    txtAGPreis1.Text = Application.Current.Properties["gUeber4"].ToString();
                    // The single price in gUeber4 is written into both AG price boxes.
                    txtAGPreis2.Text = Application.Current.Properties["gUeber4"].ToString();

                    Application.Current.Properties["gUeber1"] = "";
                    Application.Current.Properties["gUeber2"] = "";
                    Application.Current.Properties["gUeber3"] = "";
                    Application.Current.Properties["gUeber4"] = "";
                    Application.Current.Properties["gUeber5"] = "";
                    Application.Current.Properties["gFeld"] = "";
                }
            }
            else if (Feld == "ArtikelAdrAN")
            {
                // The pick is tested on gUeber1, but only the price in gUeber4 is copied, into
                // both AN price boxes.
                string AVVNew = Application.Current.Properties["gUeber1"].ToString();
                if (AVVNew != "")
                {
                    txtANPreis1.Text = Application.Current.Properties["gUeber4"].ToString();
                    txtANPreis2.Text = Application.Current.Properties["gUeber4"].ToString();

                    Application.Current.Properties["gUeber1"] = "";
                    Application.Current.Properties["gUeber2"] = "";
                    Application.Current.Properties["gUeber3"] = "";
                    Application.Current.Properties["gUeber4"] = "";
                    Application.Current.Properties["gUeber5"] = "";
                    Application.Current.Properties["gFeld"] = "";
                }
            }
            else if (Feld == "ScheinAG")
            {
                string ScheinNr = Application.Current.Properties["gUeber1"].ToString();
                if (ScheinNr != "")
                {
                    txtSpedScheinNrAG2.Text = ScheinNr;
                    txtSpedScheinAG2.Text = Application.Current.Properties["gUeber2"].ToString();
                    string txtScheinBemerkung = Application.Current.Properties["gUeber3"].ToString();
                    if (txtScheinBemerkung != "")
                    {
                        // The slip's note is added after a blank line, e.g. "A" plus "B" gives
                        // "A", an empty line, then "B"; an empty box therefore starts with two
                        // line breaks.
                        string txtSpedDetailBemerkung2Save = txtSpedDetailBemerkung2.Text + System.Environment.NewLine + System.Environment.NewLine + txtScheinBemerkung;
                        txtSpedDetailBemerkung2.Text = txtSpedDetailBemerkung2Save;
                    }

                    // Slip picks use only gUeber1 to gUeber3, so only those keys and gFeld are
                    // reset here.
                    Application.Current.Properties["gUeber1"] = "";
                    Application.Current.Properties["gUeber2"] = "";
                    Application.Current.Properties["gUeber3"] = "";
                    Application.Current.Properties["gFeld"] = "";
                }
            }
            else if (Feld == "ScheinAN")
            {
                string ScheinNr = Application.Current.Properties["gUeber1"].ToString();
                if (ScheinNr != "")
                {
                    txtSpedScheinNrAN2.Text = ScheinNr;
                    txtSpedScheinAN2.Text = Application.Current.Properties["gUeber2"].ToString();
                    string txtScheinBemerkung = Application.Current.Properties["gUeber3"].ToString();
                    if (txtScheinBemerkung != "")
                    {
                        // AN slips append to the same note box, txtSpedDetailBemerkung2, as AG
                        // slips do.
                        string txtSpedDetailBemerkung2Save = txtSpedDetailBemerkung2.Text + System.Environment.NewLine + System.Environment.NewLine + txtScheinBemerkung;
                        txtSpedDetailBemerkung2.Text = txtSpedDetailBemerkung2Save;
                    }

                    Application.Current.Properties["gUeber1"] = "";
                    Application.Current.Properties["gUeber2"] = "";
                    Application.Current.Properties["gUeber3"] = "";
                    Application.Current.Properties["gFeld"] = "";
                }
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Closed fires once per window instance, so LL is disposed once, when this window
            // closes.
            LL.Dispose();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // An Auftrag of 0 skips filling the two combo boxes, while pTabChanged runs in every
            // case.
            if (Auftrag != 0)
            {
                pCBOFillAGBel();
                pCBOFillANAbl();
            }

            pTabChanged();
        }

    }
}
