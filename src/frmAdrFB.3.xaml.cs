using System;


using System.Data.Entity;

using System.IO;

using System.Linq;

using System.Windows;



using static CalreVio.basAbfragen;



namespace CalreVio

{
    public partial class frmAdrFB

    {

        #region unterfunktionen

        private void pListFill()

        {

            // An empty number means a record not yet saved; it maps to 0 and hides the list.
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

                    // Max over an empty set of nullable dates yields null, so an address with no
                    // activity rows leaves the result empty instead of throwing.
                    var dateADatum = Entities.tblAdrAkt.Where(c => c.lngNrAdr == ID).Select(c => c.dateADatum).Max();

                    // A null DateTime? prints as an empty string, so this branch catches addresses
                    // without any activity entry; otherwise Value is read.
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



            // When AdrAdrArt is off the list stays hidden even for a saved address, so this check
            // must come after the visibility set above.
            if (AdrAdrArt == false)

            {

                lstAdrArt.Visibility = Visibility.Hidden;

            }

        }

        private void pMatchcode()

        {

            String Pfad = lblPfad.Content.ToString();

            // The current match code is kept before it is overwritten, since it names the existing
            // folder that may be renamed.
            OrdnerAlt = txtMatchcode.Text;



            string MatchcodeAuto;



                // The label's text selects the order of the name parts; any text other than this
                // one gives Nachname, Vorname, NameA.
                if (lblMaAufbau.Content.ToString() == "NameA-Nachname-Vorname")

                {

                    MatchcodeAuto = txtNameA.Text + txtNachname.Text + txtVorname.Text;

                }

                else { MatchcodeAuto = txtNachname.Text + txtVorname.Text + txtNameA.Text; }



            // The joined name parts go through gReplace before use as a match code and folder
            // name.
            MatchcodeAuto = basAbfragen.gReplace(MatchcodeAuto);





            // An empty match code is filled without asking, since there is no folder name to
            // rename.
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

                    // The old folder is found under the old match code, and this check runs after
                    // the text box already holds the new code, so the move goes from old name to
                    // new name.
                    if (Directory.Exists(Pfad + OrdnerAlt))

                    {

                        if (MessageBox.Show("Wollen Sie den bestehenden Ordner umbenennen?", "HINWEIS!"

                            , MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)

                        {

                            Directory.Move(Pfad + OrdnerAlt, Pfad + txtMatchcode.Text);

                        }

                    }

                }



            }

        }



        private void pPosition()

        {

            if (view.Count != 0)

            {

                lblAnzahl.Content = "Anzahl: " + view.Count;

                lblAnzahl.Visibility = Visibility.Visible;

                lblHinweisLeer.Visibility = Visibility.Hidden;

                lblPosition.Visibility = Visibility.Visible;

                // CurrentPosition is zero-based; index 0 of 5 shows as "Datensatz 1 von 5".
                lblPosition.Content = "Datensatz " + (view.CurrentPosition + 1) + " von " + view.Count;

                Button.IsEnabled = true;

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

            // These refreshes run for both an empty and a filled view.
            pBtn();

            pGebDatum();

            pListFill();

            pGesperrt();

        }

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

        #endregion

    }

}
