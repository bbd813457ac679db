/*
 * Saves, reverts and deletes the record shown in the address window, and also prints, toggles a
 * favourite and opens the windows that belong to the current address. cboBereich picks the mode.
 * Index 0 works on the tblAdr address, plus its tblAdrFBInfo participant details when chkTLN is
 * checked; any other index works on the tblAdrFBKurse course rows listed in dgDaten. The form
 * controls are the only data carrier: save copies them into an entity, and undo copies the stored
 * values back into them. txtNr, txtNrFB and txtNrKurs hold the record keys, and an empty key means
 * the record is not stored yet. Each database step opens its own EvdaTroEntities context in a
 * using block and also assigns it to the EntitiesString field, so no tracked entity lives past the
 * step that loaded it.
 */
using combit.ListLabel22;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Xml.Linq;

namespace CalreVio
{
    /// <summary>
    /// Interaktionslogik für frmAdrFB_User.xaml
    /// </summary>
    public partial class frmAdrFB : Window
    {
        /// <summary>
        /// In address mode this fills defaults, may rename the address folder, then inserts or
        /// updates tblAdr depending on txtNr, saves the participant details, and finally refreshes
        /// the list. In course mode it inserts or updates one tblAdrFBKurse row depending on
        /// txtNrKurs and refills the grid. Every SaveChanges commits at once, so a failure in a
        /// later step leaves the earlier steps stored.
        /// </summary>
        private void cmdDSSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (cboBereich.SelectedIndex == 0)
                {
                   // An empty distance becomes "0" because Convert.ToInt16 throws on empty text;
                   // the value must still fit -32768..32767, or the save ends in the catch block.
                   if(string.IsNullOrEmpty(txtKmEntf.Text)) { txtKmEntf.Text = "0"; }
                   // Selecting index 1 gives cboAnredeVor a SelectedValue, which the insert and
                   // update call ToString on.
                   if(string.IsNullOrEmpty(cboAnredeVor.Text)) { cboAnredeVor.SelectedIndex = 1; }
                    //Verzeichnisumbenennung für Ordner wenn alt Matchcode <> neu Matchcode
                    if (!lblNeu.IsVisible)
                    {
                        // The rename applies only to stored addresses (lblNeu hidden) whose
                        // matchcode differs from OrdnerAlt, so a new address never moves a folder.
                        if (OrdnerAlt != txtMatchcode.Text)
                        {
                            // The folder path is the lblPfad text joined directly to the
                            // matchcode, so that text must end with a path separator. For example,
                            // "base\" + "ABC" is moved to "base\" + "XYZ".
                            var pfadumb = lblPfad.Content.ToString();
                            if (Directory.Exists(pfadumb + OrdnerAlt))
                            {
                                if (MessageBox.Show("Wollen Sie den bestehenden Ordner umbenennen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                                {
                                    // The folder is moved before the database write, so a later
                                    // failed save leaves it renamed. Directory.Move throws when
                                    // the target folder already exists, and the save then stops in
                                    // the catch block.
                                    Directory.Move(pfadumb + OrdnerAlt, pfadumb + txtMatchcode.Text);
                                }
                            }
                        }
                    }

                    // An empty matchcode goes to pMatchcode before the entity is built, so the
                    // insert and update below read txtMatchcode as it stands after that call.
                    if (string.IsNullOrEmpty(txtMatchcode.Text))
                    {
                        pMatchcode();
                    }

                    // An empty txtNr marks an address that has no tblAdr row yet, so a new row is
                    // added; otherwise the existing row is loaded and overwritten.
                    if (string.IsNullOrEmpty(txtNr.Text))
                    {
                        // The context is also stored in EntitiesString; that field refers to a
                        // disposed context once the block ends.
                        using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
                        {
                            tblAdr NewAdr = new tblAdr();
                            // Both dates are parsed from the text fields with the current culture;
                            // text that does not parse sends the save to the catch block with
                            // nothing written.
                            NewAdr.dateAng = Convert.ToDateTime(txtAng.Text);
                            NewAdr.dateAend = Convert.ToDateTime(txtAend.Text);
                            NewAdr.strNrInt = txtNrInt.Text;
                            NewAdr.strKDNr = txtKDNr.Text;
                            NewAdr.strMatchcode = txtMatchcode.Text;
                            NewAdr.strNameABesch = txtNameABesch.Text;
                            NewAdr.strNameA = txtNameA.Text;
                            NewAdr.strNameBBesch = txtNameBBesch.Text;
                            NewAdr.strNameB = txtNameB.Text;
                            NewAdr.strNameCBesch = txtNameCBesch.Text;
                            NewAdr.strNameC = txtNameC.Text;
                            NewAdr.strTitel = txtTitel.Text;
                            NewAdr.strAnrede = txtAnrede.Text;
                            // The salutation is stored as the selected value, while the letter
                            // salutation on the next lines is stored as the combo's displayed
                            // text.
                            NewAdr.strAnredeVor = cboAnredeVor.SelectedValue.ToString();
                            NewAdr.strVorname = txtVorname.Text;
                            NewAdr.strNachname = txtNachname.Text;
                            NewAdr.strStrasse = txtStrasse.Text;
                            // Check box states are nullable, so an indeterminate box is stored as
                            // null rather than false.
                            NewAdr.boolAdr = chkAdr.IsChecked;
                            NewAdr.strStrasseLand = txtStrasseLand.Text;
                            NewAdr.strStrassePLZ = txtStrassePLZ.Text;
                            NewAdr.strStrasseOrt = txtStrasseOrt.Text;
                            NewAdr.strBriefanrede = cboBriefanrede.Text;
                            NewAdr.strKreditNr = txtKreditNr.Text;
                            // Convert.ToInt32 turns a null SelectedValue into 0, so an unselected
                            // payment term is stored as 0 instead of failing.
                            NewAdr.lngKreditZahlZiel = Convert.ToInt32(cboKreditZahlZiel.SelectedValue);
                            NewAdr.strDebitNr = txtDebitNr.Text;
                            NewAdr.lngDebitZahlZiel = Convert.ToInt32(cboDebitZahlZiel.SelectedValue);
                            NewAdr.boolGesp = chkGesp.IsChecked;
                            NewAdr.boolFBTLN = chkTLN.IsChecked;
                            // Group follows the same rule: no selection stores 0.
                            NewAdr.lngGrp = Convert.ToInt32(cboGrp.SelectedValue);
                            NewAdr.strTel1Besch = txtTel1Besch.Text;
                            NewAdr.strTel1 = txtTel1.Text;
                            NewAdr.boolTel1 = chkTel1.IsChecked;
                            NewAdr.strTel2Besch = txtTel2Besch.Text;
                            NewAdr.strTel2 = txtTel2.Text;
                            NewAdr.boolTel2 = chkTel2.IsChecked;
                            NewAdr.strTel3Besch = txtTel3Besch.Text;
                            NewAdr.strTel3 = txtTel3.Text;
                            NewAdr.boolTel3 = chkTel3.IsChecked;
                            NewAdr.strTelefax1 = txtTelefax1.Text;
                            NewAdr.strEmail1 = txtEmail1.Text;
                            NewAdr.boolEmail1 = chkEmail1.IsChecked;
                            NewAdr.hypWeb = txtWeb.Text;
                            NewAdr.strSteuerNr = txtSteuerNr.Text;
                            // The date picker value is nullable and is stored as it is, so an
                            // empty birth date stays null.
                            NewAdr.dateGebDatum = txtGebDatum.SelectedDate;
                            NewAdr.strGebOrt = txtGebOrt.Text;
                            // Parsed from the text that was defaulted to "0" above; non-numeric
                            // text fails here.
                            NewAdr.intKmEntf = Convert.ToInt16(txtKmEntf.Text);
                            NewAdr.memoBemerkung1 = txtBemerkung1.Text;
                            NewAdr.lngUserAngelegt = User;

                            Entities.tblAdr.Add(NewAdr);
                            // SaveChanges fills the key cntNr of the new row, which the next line
                            // reads back.
                            Entities.SaveChanges();
                            // Writing the key into txtNr turns the form into a stored address. The
                            // participant step below and later saves depend on it: the next save
                            // updates this row instead of inserting a second one.
                            txtNr.Text = NewAdr.cntNr.ToString();
                            // The row that Neu added stays in the list as the current address.
                            view.CommitNew();
                            // pPosition runs after CommitNew, when the added row has become an
                            // ordinary member of the view.
                            pPosition();
                        }
                    }
                    else
                    {
                        // Convert.ToInt32 needs txtNr to hold digits only; it is filled from cntNr
                        // after an insert.
                        int ID = Convert.ToInt32(txtNr.Text);
                        using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
                        {
                            // The change date is set to today before the entity copies txtAend, so
                            // the update on the next lines stores today. The short-date text round
                            // trip drops the time of day.
                            txtAend.Text = DateTime.Now.ToShortDateString();
                            // FirstOrDefault yields null if the row was removed in the meantime;
                            // the first assignment then throws, and the save ends in the catch
                            // block.
                            tblAdr UpdAdr = Entities.tblAdr.Where(p => p.cntNr == ID).FirstOrDefault();
                            UpdAdr.dateAng = Convert.ToDateTime(txtAng.Text);
                            UpdAdr.dateAend = Convert.ToDateTime(txtAend.Text);
                            UpdAdr.strNrInt = txtNrInt.Text;
                            UpdAdr.strKDNr = txtKDNr.Text;
                            UpdAdr.strMatchcode = txtMatchcode.Text;
                            UpdAdr.strNameABesch = txtNameABesch.Text;
                            UpdAdr.strNameA = txtNameA.Text;
                            UpdAdr.strNameBBesch = txtNameBBesch.Text;
                            UpdAdr.strNameB = txtNameB.Text;
                            UpdAdr.strNameCBesch = txtNameCBesch.Text;
                            UpdAdr.strNameC = txtNameC.Text;               
                            UpdAdr.strTitel = txtTitel.Text;
                            UpdAdr.strAnrede = txtAnrede.Text;
                            // The same SelectedValue rule as for the insert applies: cboAnredeVor
                            // needs a selection.
                            UpdAdr.strAnredeVor = cboAnredeVor.SelectedValue.ToString();
                            UpdAdr.strVorname = txtVorname.Text;
                            UpdAdr.strNachname = txtNachname.Text;
                            UpdAdr.strStrasse = txtStrasse.Text;
                            UpdAdr.boolAdr = chkAdr.IsChecked;
                            UpdAdr.strStrasseLand = txtStrasseLand.Text;
                            UpdAdr.strStrassePLZ = txtStrassePLZ.Text;
                            UpdAdr.strStrasseOrt = txtStrasseOrt.Text;
                            UpdAdr.strBriefanrede = cboBriefanrede.Text;
                            UpdAdr.strKreditNr = txtKreditNr.Text;
                            UpdAdr.lngKreditZahlZiel = Convert.ToInt32(cboKreditZahlZiel.SelectedValue);
                            UpdAdr.strDebitNr = txtDebitNr.Text;
                            UpdAdr.lngDebitZahlZiel = Convert.ToInt32(cboDebitZahlZiel.SelectedValue);
                            UpdAdr.boolGesp = chkGesp.IsChecked;
                            UpdAdr.boolFBTLN = chkTLN.IsChecked;
                            UpdAdr.lngGrp = Convert.ToInt32(cboGrp.SelectedValue);
                            UpdAdr.strTel1Besch = txtTel1Besch.Text;
                            UpdAdr.strTel1 = txtTel1.Text;
                            UpdAdr.boolTel1 = chkTel1.IsChecked;
                            UpdAdr.strTel2Besch = txtTel2Besch.Text;
                            UpdAdr.strTel2 = txtTel2.Text;
                            UpdAdr.boolTel2 = chkTel2.IsChecked;
                            UpdAdr.strTel3Besch = txtTel3Besch.Text;
                            UpdAdr.strTel3 = txtTel3.Text;
                            UpdAdr.boolTel3 = chkTel3.IsChecked;
                            UpdAdr.strTelefax1 = txtTelefax1.Text;
                            UpdAdr.strEmail1 = txtEmail1.Text;
                            UpdAdr.boolEmail1 = chkEmail1.IsChecked;
                            UpdAdr.hypWeb = txtWeb.Text;
                            UpdAdr.strSteuerNr = txtSteuerNr.Text;
                            // An empty birth-date picker clears the stored birth date.
                            UpdAdr.dateGebDatum = txtGebDatum.SelectedDate;
                            UpdAdr.strGebOrt = txtGebOrt.Text;
                            UpdAdr.intKmEntf = Convert.ToInt16(txtKmEntf.Text);
                            UpdAdr.memoBemerkung1 = txtBemerkung1.Text;
                            UpdAdr.lngUserAngelegt = User;
                            // A single SaveChanges writes all the copied fields of the tracked
                            // row.
                            Entities.SaveChanges();
                        }
                    }
                    // The participant details are saved for new and existing addresses alike. An
                    // address without a tblAdrFBInfo row (empty txtNrFB) gets one here.
                    if (chkTLN.IsChecked == true)
                    {
                        using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
                        {
                            // An empty txtNrFB becomes key 0, which is only looked up; the row is
                            // added when the lookup finds nothing.
                            int IDTln = string.IsNullOrEmpty(txtNrFB.Text) ? 0 : Convert.ToInt32(txtNrFB.Text);
                            // Add returns the entity it registers, so one variable serves both the
                            // update and the insert. For a new address, txtNr already holds the
                            // key written back after the insert, which lngNrAdr needs.
                            tblAdrFBInfo UpdAdrTln = Entities.tblAdrFBInfo.Where(p => p.cntNr == IDTln).FirstOrDefault()
                                ?? Entities.tblAdrFBInfo.Add(new tblAdrFBInfo { lngNrAdr = Convert.ToInt32(txtNr.Text) });
                            
                            UpdAdrTln.boolBehGen = chkBehGen.IsChecked;
                            UpdAdrTln.dateBehGen = txtBehGen.SelectedDate;
                            UpdAdrTln.boolBehAbg = chkBehAbg.IsChecked;
                            UpdAdrTln.dateBehAbg = txtBehAbg.SelectedDate;
                            UpdAdrTln.memoBehGen = txtBehGenBem.Text;
                            UpdAdrTln.boolAbrGen = chkAbrGen.IsChecked;
                            UpdAdrTln.dateAbrGen = txtAbrGen.SelectedDate;
                            UpdAdrTln.boolAbrAbg = chkAbrAbg.IsChecked;
                            UpdAdrTln.dateAbrAbg = txtAbrAbg.SelectedDate;
                            UpdAdrTln.boolErw = chkErw.IsChecked;
                            UpdAdrTln.boolKinder = chkKinder.IsChecked;
                            UpdAdrTln.boolAndere = chkAndere.IsChecked;
                            UpdAdrTln.boolErm = chkErm.IsChecked;
                            UpdAdrTln.boolVers = chkVers.IsChecked;
                            Entities.SaveChanges();
                            // The participant key is written back so the next save updates this
                            // row instead of adding another one.
                            txtNrFB.Text = UpdAdrTln.cntNr.ToString();
                        }
                    }
                    // The prompts run only for an address just created, after it has been stored.
                    // By then txtNr holds its key, which pAdrArt passes on.
                    if (lblNeu.Visibility == Visibility.Visible)
                    {
                        if (MessageBox.Show("Wollen Sie eine Liste eventuell doppelter Datensätze anzeigen lassen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                        {
                            pDub();
                        }
                        if (MessageBox.Show("Wollen Sie eine Adressenart hinterlegen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                        {
                            pAdrArt();
                        }
                    }
                    // The address list is reloaded only when cmdFilterDel is enabled and lblAendern
                    // is not visible.
                    if (cmdFilterDel.IsEnabled == true && lblAendern.Visibility != Visibility.Visible)
                    {
                        // ViewFill runs last, after every database write of this click.
                        ViewFill();
                    }
                }
                else
                {
                    // Course mode needs a first area. The method returns before any database work
                    // and before pFelderDisabled, so the fields stay editable for a correction.
                    if(string.IsNullOrEmpty(cboBer1.Text))
                    {
                        MessageBox.Show("Sie müssen ein Bereich auswählen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                        cboBer1.Focus();
                        return;
                    }
                    // An empty txtNrKurs means a new course row; otherwise the row with that key
                    // is updated.
                    if (string.IsNullOrEmpty(txtNrKurs.Text))
                    {
                        using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
                        {
                            tblAdrFBKurse NewFBK = new tblAdrFBKurse();
                            // The new course is tied to the current address through txtNr; an
                            // empty txtNr fails the conversion and ends in the catch block.
                            NewFBK.lngNrAdr = Convert.ToInt32(txtNr.Text);
                            NewFBK.lngNrBer1 = Convert.ToInt32(cboBer1.SelectedValue);
                            // A second area is optional: no selection is stored as 0.
                            NewFBK.lngNrBer2 = Convert.ToInt32(cboBer2.SelectedValue);
                            NewFBK.strJahr = txtJahr.Text;
                            NewFBK.strJahrLaGeSo = txtJahrLaGeSo.Text;
                            NewFBK.lngKursInfo = Convert.ToInt32(cboKursInfo.SelectedValue) ;
                            NewFBK.dateVertragVon = txtVertragVon.SelectedDate;
                            NewFBK.dateVertragBis = txtVertragBis.SelectedDate;
                            NewFBK.dateBreak = txtBreak.SelectedDate;
                            NewFBK.dateVerlBis = txtVerl.SelectedDate;
                            NewFBK.lngStatus = Convert.ToInt32(cboStatus.SelectedValue);
                            // The contract number is taken from the combo's text, so a typed-in
                            // value is stored as well as a listed one.
                            NewFBK.strVerNr = cboVerNr.Text;
                            NewFBK.boolWVAZ = chkWVAZ.IsChecked;
                            NewFBK.boolWVRA = chkWVRA.IsChecked;
                            NewFBK.boolZP = chkZwP.IsChecked;
                            NewFBK.boolPr = chkPR.IsChecked;
                            NewFBK.datePr = txtPRam.SelectedDate;
                            NewFBK.boolPrAK = chkPRAK.IsChecked;
                            NewFBK.boolVer = chkVer.IsChecked;
                            // Empty hours are stored as 0; text that is not a whole number ends in
                            // the catch block.
                            NewFBK.intStunden = string.IsNullOrEmpty(txtStd.Text) ? 0 : Convert.ToInt32(txtStd.Text);
                            NewFBK.memoBemerkung = txtBemKurs.Text;

                            Entities.tblAdrFBKurse.Add(NewFBK);
                            // The new key is not copied to txtNrKurs; the editor is hidden and the
                            // grid is refilled below.
                            Entities.SaveChanges();
                        }
                    }
                    else
                    {
                        int IDKurs = Convert.ToInt32(txtNrKurs.Text);
                        using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
                        {
                            // The update leaves lngNrAdr untouched, so a course always stays with
                            // the address it was created for.
                            tblAdrFBKurse UpdFBK = Entities.tblAdrFBKurse.Where(p => p.cntNr == IDKurs).FirstOrDefault();
                           
                            UpdFBK.lngNrBer1 = Convert.ToInt32(cboBer1.SelectedValue);
                            UpdFBK.lngNrBer2 = Convert.ToInt32(cboBer2.SelectedValue);
                            UpdFBK.strJahr = txtJahr.Text;
                            UpdFBK.strJahrLaGeSo = txtJahrLaGeSo.Text;
                            UpdFBK.lngKursInfo = Convert.ToInt32(cboKursInfo.SelectedValue);
                            UpdFBK.dateVertragVon = txtVertragVon.SelectedDate;
                            UpdFBK.dateVertragBis = txtVertragBis.SelectedDate;
                            UpdFBK.dateBreak = txtBreak.SelectedDate;
                            UpdFBK.dateVerlBis = txtVerl.SelectedDate;
                            UpdFBK.lngStatus = Convert.ToInt32(cboStatus.SelectedValue);
                            UpdFBK.strVerNr = cboVerNr.Text;
                            UpdFBK.boolWVAZ = chkWVAZ.IsChecked;
                            UpdFBK.boolWVRA = chkWVRA.IsChecked;
                            UpdFBK.boolZP = chkZwP.IsChecked;
                            UpdFBK.boolPr = chkPR.IsChecked;
                            UpdFBK.datePr = txtPRam.SelectedDate;
                            UpdFBK.boolPrAK = chkPRAK.IsChecked;
                            UpdFBK.boolVer = chkVer.IsChecked;
                            UpdFBK.intStunden = string.IsNullOrEmpty(txtStd.Text) ? 0 : Convert.ToInt32(txtStd.Text); 
                            UpdFBK.memoBemerkung = txtBemKurs.Text;
                            Entities.SaveChanges();
                        }
                    }
                    // The editor panel is hidden and the grid is reloaded. The grid margin is
                    // reset to the same value that undo uses, so both ways out of the editor leave
                    // the same layout.
                    DatenEinzelKurs.Visibility = Visibility.Hidden;
                    dgDatenFill();
                    dgDaten.Margin = new Thickness(136, 387, 28, 58);
                }

                // Reached by both modes, but not after the early return or an exception.
                pFelderDisabled();
            }
            catch (Exception)
            {
                // Every exception in either mode ends here with this one message, whatever its
                // actual cause. Writes committed by earlier SaveChanges calls in the same click
                // stay in the database.
                MessageBox.Show("Der Datensatz kann nicht gespeichert werden, entweder ist ein Pflichtfeld bereits vergeben oder ein / mehrere Felder haben einen zu langen Inhalt!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Discards the edits. A new address is dropped from the list. A stored address is reloaded
        /// field by field from tblAdr, and from tblAdrFBInfo when it is a participant. In course
        /// mode only the editor is closed.
        /// </summary>
        private void cmdDSUndo_Click(object sender, RoutedEventArgs e)
        {
            if (cboBereich.SelectedIndex == 0)
            {
                // An empty txtNr means the record was never saved, so there is nothing to reload
                // from the database.
                if (string.IsNullOrEmpty(txtNr.Text))
                {
                    // The row that Neu added to the list goes again; the address current before is shown.
                    view.CancelNew();
                    // PositionNeu must hold the list position from before the new row was added;
                    // pPosition then shows that row.
                    view.MoveCurrentToPosition(PositionNeu);
                    pPosition();
                }
                else
                {
                    // The stored row is read in a fresh context, so values saved by other windows
                    // since loading are shown too.
                    int ID = Convert.ToInt32(txtNr.Text);
                    using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
                    {
                        tblAdr UpdAdr = Entities.tblAdr.Where(p => p.cntNr == ID).FirstOrDefault();
                        // Dates come back as short-date text in the current culture, the same form
                        // that save parses.
                        txtAng.Text = Convert.ToDateTime(UpdAdr.dateAng).ToShortDateString();
                        txtAend.Text = Convert.ToDateTime(UpdAdr.dateAend).ToShortDateString();
                        txtNrInt.Text = UpdAdr.strNrInt;
                        txtKDNr.Text = UpdAdr.strKDNr;
                        txtMatchcode.Text = UpdAdr.strMatchcode;
                        txtNameABesch.Text = UpdAdr.strNameABesch;
                        txtNameA.Text = UpdAdr.strNameA;
                        txtNameBBesch.Text = UpdAdr.strNameBBesch;
                        txtNameB.Text = UpdAdr.strNameB;
                        txtNameCBesch.Text = UpdAdr.strNameCBesch;
                        txtNameC.Text = UpdAdr.strNameC;
                        txtTitel.Text = UpdAdr.strTitel;
                        txtAnrede.Text = UpdAdr.strAnrede;
                        // Setting SelectedValue selects the item whose value equals the stored
                        // one. A stored value with no matching item leaves the combo without a
                        // selection.
                        cboAnredeVor.SelectedValue = UpdAdr.strAnredeVor;
                        txtVorname.Text = UpdAdr.strVorname;
                        txtNachname.Text = UpdAdr.strNachname;
                        txtStrasse.Text = UpdAdr.strStrasse;
                        chkAdr.IsChecked = UpdAdr.boolAdr;
                        txtStrasseLand.Text = UpdAdr.strStrasseLand;
                        txtStrassePLZ.Text = UpdAdr.strStrassePLZ;
                        txtStrasseOrt.Text = UpdAdr.strStrasseOrt;
                        cboBriefanrede.Text = UpdAdr.strBriefanrede;
                        txtKreditNr.Text = UpdAdr.strKreditNr;
                        cboKreditZahlZiel.SelectedValue = UpdAdr.lngKreditZahlZiel;
                        txtDebitNr.Text = UpdAdr.strDebitNr;
                        cboDebitZahlZiel.SelectedValue = UpdAdr.lngDebitZahlZiel;
                        chkGesp.IsChecked = UpdAdr.boolGesp;
                        // chkTLN is restored before it is tested below, so the participant details
                        // are reloaded according to the stored flag and not the edited one.
                        chkTLN.IsChecked = UpdAdr.boolFBTLN;
                        cboGrp.SelectedValue = UpdAdr.lngGrp;
                        txtTel1Besch.Text = UpdAdr.strTel1Besch;
                        txtTel1.Text = UpdAdr.strTel1;
                        chkTel1.IsChecked = UpdAdr.boolTel1;
                        txtTel2Besch.Text = UpdAdr.strTel2Besch;
                        txtTel2.Text = UpdAdr.strTel2;
                        chkTel2.IsChecked = UpdAdr.boolTel2;
                        txtTel3Besch.Text = UpdAdr.strTel3Besch;
                        txtTel3.Text = UpdAdr.strTel3;
                        chkTel3.IsChecked = UpdAdr.boolTel3;
                        txtTelefax1.Text = UpdAdr.strTelefax1;
                        txtEmail1.Text = UpdAdr.strEmail1;
                        chkEmail1.IsChecked = UpdAdr.boolEmail1;
                        txtWeb.Text = UpdAdr.hypWeb;
                        txtSteuerNr.Text = UpdAdr.strSteuerNr;
                        txtGebDatum.SelectedDate = UpdAdr.dateGebDatum;
                        txtGebOrt.Text = UpdAdr.strGebOrt;
                        // The distance is restored as text, so a later save parses it again.
                        txtKmEntf.Text = UpdAdr.intKmEntf.ToString();
                        txtBemerkung1.Text = UpdAdr.memoBemerkung1;
                    }
                    if (chkTLN.IsChecked == true)
                    {
                        using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
                        {
                            // An address without a tblAdrFBInfo row (empty txtNrFB) shows empty details.
                            int IDTln = string.IsNullOrEmpty(txtNrFB.Text) ? 0 : Convert.ToInt32(txtNrFB.Text);
                            // When no row exists, an unsaved empty tblAdrFBInfo supplies the
                            // values, so every participant control is cleared.
                            tblAdrFBInfo UpdAdrTln = Entities.tblAdrFBInfo.Where(p => p.cntNr == IDTln).FirstOrDefault() ?? new tblAdrFBInfo();
                            chkBehGen.IsChecked = UpdAdrTln.boolBehGen;
                            txtBehGen.SelectedDate = UpdAdrTln.dateBehGen;
                            chkBehAbg.IsChecked = UpdAdrTln.boolBehAbg;
                            txtBehAbg.SelectedDate = UpdAdrTln.dateBehAbg;
                            txtBehGenBem.Text = UpdAdrTln.memoBehGen;
                            chkAbrGen.IsChecked = UpdAdrTln.boolAbrGen;
                            txtAbrGen.SelectedDate = UpdAdrTln.dateAbrGen;
                            chkAbrAbg.IsChecked = UpdAdrTln.boolAbrAbg;
                            txtAbrAbg.SelectedDate = UpdAdrTln.dateAbrAbg;
                            chkErw.IsChecked = UpdAdrTln.boolErw;
                            chkKinder.IsChecked = UpdAdrTln.boolKinder;
                            chkAndere.IsChecked = UpdAdrTln.boolAndere;
                            chkErm.IsChecked = UpdAdrTln.boolErm;
                            chkVers.IsChecked = UpdAdrTln.boolVers;
                            // The row is only read here, and the empty fallback row is never
                            // added, so this SaveChanges has nothing to write.
                            Entities.SaveChanges();
                        }
                    }
                }
            }
            else
            {
                // Course undo touches no data: it restores the grid margin that save uses and
                // hides the editor.
                dgDaten.Margin = new Thickness(136, 387, 28, 58);
                DatenEinzelKurs.Visibility = Visibility.Hidden;
            }
            // Both modes end by disabling the fields again, matching the end of a successful save.
            pFelderDisabled();
        }

        /// <summary>
        /// Deletes the stored address or the course selected in dgDaten after a Yes/No prompt, then
        /// reloads the matching list. Exceptions in either mode are shown with their own message.
        /// </summary>
        private void cmdDSDel_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                if (cboBereich.SelectedIndex == 0)
                {
                    // An unsaved new address has no row to delete.
                    if (string.IsNullOrEmpty(txtNr.Text))
                    {
                        MessageBox.Show("Sie können nur bereits angelegte Datensätze löschen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                    else
                    {
                        int ID = Convert.ToInt32(txtNr.Text);
                        // The matchcode names the record in the confirmation prompt.
                        string MatchcodeOrdner = txtMatchcode.Text;
                        if (MessageBox.Show("Wollen Sie den Datensatz - " + MatchcodeOrdner + " - endgültig löschen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                        {
                            using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
                            {
                                // SingleOrDefault fetches the row by key in the same context, so
                                // Remove can track it.
                                tblAdr TblDel = Entities.tblAdr.Where(tbl => tbl.cntNr == ID).SingleOrDefault();

                                Entities.tblAdr.Remove(TblDel);
                                Entities.SaveChanges();
                            }
                            // ViewFill runs after the context is disposed, once the deletion has
                            // been committed.
                            ViewFill();
                        }
                    }
                }
                else
                {
                    // The course key and area name come from the grid's selected row; with no
                    // selection the cast gives null, and reading its members throws into the catch
                    // block.
                    int IDKurs = ((qryAdrFBKurse_Result)dgDaten.SelectedItem).cntNr;
                    string Bereich = ((qryAdrFBKurse_Result)dgDaten.SelectedItem).Bereich1;
                    if (MessageBox.Show("Wollen Sie den Datensatz - " + Bereich + " - endgültig löschen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {                      
                        using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
                        {
                            tblAdrFBKurse TblDel = Entities.tblAdrFBKurse.Where(tbl => tbl.cntNr == IDKurs).SingleOrDefault();

                            Entities.tblAdrFBKurse.Remove(TblDel);
                            Entities.SaveChanges();
                        }
                        // The grid is refilled so the deleted course disappears from dgDaten.
                        dgDatenFill();
                    }
                }
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
            }

        }
        /// <summary>
        /// Prints the address list with List &amp; Label or opens its designer. The data source is
        /// the form's view, so the records in view are what the project receives.
        /// </summary>
        private void cmdPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The project folder comes from the personal settings of User; it is joined
                // directly to "Adressen\Adressen\", so it must end with a separator.
                string pfad = basAbfragen.gPersInfo1(User, "List & Label Pfad");
                // Only the exact text "Ja" opens the designer; any other value, including empty,
                // prints.
                string DesignMode = CalreVio.basAbfragen.gPersInfo1(User, "List & Label Designer");
                using (combit.ListLabel22.ListLabel LL = new combit.ListLabel22.ListLabel())
                {
                    LL.LicensingInfo = "YOUR_LICENSING_INFO";
                    // With AutoShowSelectFile set below, the user chooses the project file in this
                    // folder.
                    LL.AutoProjectFile = pfad + "Adressen\\Adressen\\";
                    if (chkPrintKartei.IsChecked == true)
                    {
                        // A checked chkPrintKartei switches to a card project; otherwise the
                        // component's default project type is left.
                        LL.AutoProjectType = LlProject.Card;
                    }
                    LL.AutoShowSelectFile = true;
                    // The view itself is handed over as the data source, not a copied list.
                    LL.DataSource = view;
                    if (DesignMode == "Ja")
                    {
                        // Design and Print both run while the using block keeps the component
                        // alive; it is disposed afterwards.
                        LL.Design();
                    }
                    else
                    {
                        LL.Print();
                    }
                } 
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
            }
        }

        /// <summary>
        /// Reloads the address list through the same ViewFill used after save and delete.
        /// </summary>
        private void cmdRefresh_Click(object sender, RoutedEventArgs e)
        {
            ViewFill();
        }

        private void cmdClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the overview window for addresses, passing the search term and filter field as
        /// they appear in their combos. It opens only when a matchcode is shown, so an empty form
        /// opens nothing.
        /// </summary>
        private void cmdFilterList_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtMatchcode.Text) == false)
                {
                    // "Adr" is handed to frmAdr_Ueber together with the two combo texts; Show
                    // opens it without blocking this window.
                    frmAdr_Ueber Filterliste_Adresse = new frmAdr_Ueber("Adr",cboSuchbegriff.Text, cboFilterFeld.Text);
                    Filterliste_Adresse.Show();
                }
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
            }
        }

        /// <summary>
        /// Toggles the current address as a favourite of FavUser: a red button removes the
        /// favourite, any other colour adds one. pBtn then runs after either branch.
        /// </summary>
        private void cmdAdrFav_Click(object sender, RoutedEventArgs e)
        {
            // The address key is parsed before either branch, so both need a stored address in
            // txtNr.
            int intNrAdr = Convert.ToInt32(txtNr.Text);
            // Brush comparison is by reference, so this test holds only when Foreground was
            // assigned from Brushes.Red itself.
            if (cmdAdrFav.Foreground == System.Windows.Media.Brushes.Red)
            {

                using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
                {
                    // A favourite is identified by the address and user pair; those of its
                    // contact persons are left. A duplicate pair makes SingleOrDefault throw.
                    tblAdrFav TblDel = Entities.tblAdrFav.Where(tbl => tbl.lngNrAdr == intNrAdr && tbl.lngNrUser == FavUser && (tbl.lngNrAdrAP ?? 0) == 0).SingleOrDefault();

                    Entities.tblAdrFav.Remove(TblDel);
                    Entities.SaveChanges();
                }
            }
            else
            {
                using (EvdaTroEntities Entities = EntitiesString = new EvdaTroEntities())
                {
                    // lngNrAdrAP is left unset, which makes the row match the "(lngNrAdrAP ?? 0)
                    // == 0" test used for removal.
                    tblAdrFav NewFav = new tblAdrFav();
                    NewFav.lngNrAdr = intNrAdr;
                    NewFav.lngNrUser = FavUser;
                    Entities.tblAdrFav.Add(NewFav);
                    Entities.SaveChanges();
                }
            }
            // pBtn runs after the favourite row has been committed.
            pBtn();
        }

        private void cmdAdrArt_Click(object sender, RoutedEventArgs e)
        {
            pAdrArt();
        }
        /// <summary>
        /// Opens the address-type window for the current address if AdrAdrArt allows it. Both the
        /// button and the save of a new address call it, so the access check applies in both
        /// places.
        /// </summary>
        private void pAdrArt()
        {
            try
            {
                if (AdrAdrArt == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                else
                {
                    // Key and matchcode are passed as text; Show opens the window without
                    // blocking, so this form stays usable.
                    frmAdrAdrArt Adr_AdrArt = new frmAdrAdrArt(txtNr.Text, txtMatchcode.Text);
                    Adr_AdrArt.Show();
                }
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
            }
        }

        /// <summary>
        /// Opens the frmAdrAkt window for the current address, but only when the AdrAkt flag is
        /// set; otherwise a no-access message is shown.
        /// </summary>
        private void cmdAdrAkt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AdrAkt == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                } else
                {
                    // Any exception from creating the window is caught and its message shown.
                    frmAdrAkt Adr_Akt = new frmAdrAkt(txtNr.Text, txtMatchcode.Text);
                    Adr_Akt.Show();
                }
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
            }
        }

        /// <summary>
        /// Opens the frmAdrAP window for the current address when AdrAP allows it.
        /// </summary>
        private void cmdAdrAP_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AdrAP == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                else
                {
                    // A third argument "0" is passed along with the key and matchcode.
                    frmAdrAP Adr_Ap = new frmAdrAP(txtNr.Text, txtMatchcode.Text, "0");
                    Adr_Ap.Show();
                }
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
            }
        }

        /// <summary>
        /// Opens the frmAdrArch window for the current address when AdrArch allows it, following
        /// the same check-then-open pattern.
        /// </summary>
        private void cmdAdrArch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AdrArch == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                else
                {
                    frmAdrArch Adr_Arch = new frmAdrArch(txtNr.Text, txtMatchcode.Text);
                    Adr_Arch.Show();
                }
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
            }
        }

        /// <summary>
        /// Opens the frmAdrBank window for the current address when AdrBank allows it; without
        /// access the user only sees the message.
        /// </summary>
        private void cmdAdrBank_Click(object sender, RoutedEventArgs e)
        {            
            try
            {
                if (AdrBank == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                else
                {
                    // As with the other windows, the address is identified by the texts of txtNr
                    // and txtMatchcode at the moment of the click.
                    frmAdrBank Adr_Bank = new frmAdrBank(txtNr.Text, txtMatchcode.Text);
                    Adr_Bank.Show();
                }
            }
            catch (Exception errMsg)
            {
                MessageBox.Show(errMsg.Message);
            }
        }
    }
}
