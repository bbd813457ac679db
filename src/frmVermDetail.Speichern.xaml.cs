/*
 * Writes the order shown in this window to the tblVerm table, either as a new row or onto the row
 * whose cntNr matches txtNr. pSpeichern reads the values straight from the window's controls and
 * converts text to int, decimal and DateTime as it goes. Each branch opens a new EvdaTroEntities
 * context, which is also stored in the shared EntitiesString member. After an insert, the new key
 * is written back to txtNr and Auftrag, so the next call on the same window updates that row
 * instead of adding another. Callers get true after a save and false after the notice box.
 */
using System;
using System.Linq;
using System.Windows;

namespace CalreVio
{
    /// <summary>
    /// Interaction logic for frmVermDetail.xaml
    /// </summary>
    public partial class frmVermDetail : Window
    {
        /// <summary>
        /// Saves the order shown in the window. The selected tab decides which set of controls is
        /// read: tab 0 is the simple form (controls ending in 1), and any other tab is the extended
        /// form (controls ending in 2). An empty txtNr means the record is new and gets inserted; a
        /// filled txtNr means it is updated. The four branches cover every combination, so exactly
        /// one of them runs on each call. Any exception from parsing or saving is caught below, and
        /// nothing is written. Returns whether the order was saved.
        /// </summary>
        private bool pSpeichern()
        {
            // Every conversion below sits inside this try, so a bad number or date in any control
            // aborts the whole save before SaveChanges is reached.
            try
            {
                // The branch depends on two things: which tab is selected, and whether txtNr holds
                // a number yet. Switching tabs between two saves of the same order therefore
                // changes which controls are written, not whether the row is inserted or updated.
                if (Tabs.SelectedIndex == 0 && string.IsNullOrEmpty(txtNr.Text))
                {
                    // The same new context is kept in the local and in EntitiesString, and Add and
                    // SaveChanges go through EntitiesString. EntitiesString still refers to this
                    // context after the using block has disposed it.
                    using (EvdaTroEntities context = EntitiesString = new EvdaTroEntities())
                    {
                        // The entity exists only in memory until it is added to the context below,
                        // so a conversion that throws in the next lines leaves nothing to save.
                        var dt = new tblVerm();
                        // SelectedValue is an object; Convert.ToInt32 turns a null value, meaning
                        // nothing is selected, into status 0. A non-numeric value throws instead.
                        dt.lngStatus = Convert.ToInt32(cboDetailStatus.SelectedValue);
                        dt.strAVVNr = txtDetailAVVNr.Text;
                        dt.strAVV = txtDetailAVV.Text;
                        dt.strAVVKD = cboDetailAVVKD.Text;
                        dt.strKW = txtDetailKW.Text;
                        // Convert.ToDateTime on an empty or unparsable text throws, so a week date
                        // is effectively required for every save.
                        dt.dateKW = Convert.ToDateTime(txtKWDate1.Text);
                        // An empty dispo box is stored as 0 rather than rejected; any other text
                        // must parse as an int, or the save fails.
                        dt.intDispoNr = string.IsNullOrEmpty(txtDetailDispoNr.Text) ? 0 : Convert.ToInt32(txtDetailDispoNr.Text);
                        // IsChecked is a bool?, so a check box in the indeterminate state passes
                        // null into the entity.
                        dt.boolStorno = chkDetailStorno.IsChecked;
                        dt.boolArchiv = chkDetailArchiv.IsChecked;
                        dt.boolCopy = chkDetailCopy.IsChecked;
                        // These party numbers (txtNrAG, txtNrAGBel, txtNrSped, txtNrAN,
                        // txtNrANAbl) have no empty-text fallback. Convert.ToInt32("") throws, so
                        // all five must hold integers before any save succeeds. They have no tab
                        // suffix and are shared by both forms.
                        dt.lngNrAG = Convert.ToInt32(txtNrAG.Text);
                        dt.strAGNameA = txtAGNameA1.Text;
                        dt.strAGNameB = txtAGNameB1.Text;
                        dt.strAGNameC = txtAGNameC1.Text;
                        dt.strAGStrasse = txtAGStrasse1.Text;
                        dt.strAGStrasseLand = txtAGStrasseLand1.Text;
                        dt.strAGStrassePLZ = txtAGStrassePLZ1.Text;
                        dt.strAGStrasseOrt = txtAGStrasseOrt1.Text;
                        dt.lngNrAGBel = Convert.ToInt32(txtNrAGBel.Text);
                        dt.strAGBelNameA = txtAGBelNameA1.Text;
                        dt.strAGBelNameB = txtAGBelNameB1.Text;
                        dt.strAGBelNameC = txtAGBelNameC1.Text;
                        dt.strAGBelStrasse = txtAGBelStrasse1.Text;
                        dt.strAGBelStrasseLand = txtAGBelStrasseLand1.Text;
                        dt.strAGBelStrassePLZ = txtAGBelStrassePLZ1.Text;
                        dt.strAGBelStrasseOrt = txtAGBelStrasseOrt1.Text;
                        // SelectedDate is a DateTime?, so a date picker left blank stores null
                        // instead of failing.
                        dt.dateAGBelAbhA = txtAGBelDateA1.SelectedDate;
                        dt.dateAGBelAbhE = txtAGBelDateE1.SelectedDate;
                        // Empty amount boxes become 0. Other text is parsed with the current
                        // culture; under a German culture, for example, "1.250,5" yields 1250.5.
                        dt.decAGPreis = string.IsNullOrEmpty(txtAGPreis1.Text) ? 0 : Convert.ToDecimal(txtAGPreis1.Text);
                        dt.strAGPreisEinh = cboAGPreis1.Text;
                        dt.decAGGew = string.IsNullOrEmpty(txtAGGew1.Text) ? 0 : Convert.ToDecimal(txtAGGew1.Text);
                        dt.strAGGewEinh = cboAGGew1.Text;
                        dt.decAGSumme = string.IsNullOrEmpty(txtAGSumme1.Text) ? 0 : Convert.ToDecimal(txtAGSumme1.Text);
                        dt.lngNrSped = Convert.ToInt32(txtNrSped.Text);
                        dt.strSpedNameA = txtSpedNameA1.Text;
                        dt.strSpedNameB = txtSpedNameB1.Text;
                        dt.strSpedNameC = txtSpedNameC1.Text;
                        dt.strSpedStrasse = txtSpedStrasse1.Text;
                        dt.strSpedStrasseLand = txtSpedStrasseLand1.Text;
                        dt.strSpedStrassePLZ = txtSpedStrassePLZ1.Text;
                        dt.strSpedStrasseOrt = txtSpedStrasseOrt1.Text;
                        dt.boolSpedVerk = chkSpedVerk1.IsChecked;
                        dt.decSpedPreis = string.IsNullOrEmpty(txtSpedPreis1.Text) ? 0 : Convert.ToDecimal(txtSpedPreis1.Text);
                        dt.strSpedPreisEinh = cboSpedPreis1.Text;
                        dt.decSpedGew = string.IsNullOrEmpty(txtSpedGew1.Text) ? 0 : Convert.ToDecimal(txtSpedGew1.Text);
                        dt.strSpedGewEinh = cboSpedGew1.Text;
                        dt.decSpedSumme = string.IsNullOrEmpty(txtSpedSumme1.Text) ? 0 : Convert.ToDecimal(txtSpedSumme1.Text);
                        dt.lngNrAN = Convert.ToInt32(txtNrAN.Text);
                        dt.strANNameA = txtANNameA1.Text;
                        dt.strANNameB = txtANNameB1.Text;
                        dt.strANNameC = txtANNameC1.Text;
                        dt.strANStrasse = txtANStrasse1.Text;
                        dt.strANStrasseLand = txtANStrasseLand1.Text;
                        dt.strANStrassePLZ = txtANStrassePLZ1.Text;
                        dt.strANStrasseOrt = txtANStrasseOrt1.Text;
                        dt.lngNrANAbl = Convert.ToInt32(txtNrANAbl.Text);
                        dt.strANAblNameA = txtANAblNameA1.Text;
                        dt.strANAblNameB = txtANAblNameB1.Text;
                        dt.strANAblNameC = txtANAblNameC1.Text;
                        dt.strANAblStrasse = txtANAblStrasse1.Text;
                        dt.strANAblStrasseLand = txtANAblStrasseLand1.Text;
                        dt.strANAblStrassePLZ = txtANAblStrassePLZ1.Text;
                        dt.strANAblStrasseOrt = txtANAblStrasseOrt1.Text;
                        dt.dateANAblLiefA = txtANAblDateA1.SelectedDate;
                        dt.dateANAblLiefE = txtANAblDateE1.SelectedDate;
                        dt.decANPreis = string.IsNullOrEmpty(txtANPreis1.Text) ? 0 : Convert.ToDecimal(txtANPreis1.Text);
                        dt.strANPreisEinh = cboANPreis1.Text;
                        dt.decANGew = string.IsNullOrEmpty(txtANGew1.Text) ? 0 : Convert.ToDecimal(txtANGew1.Text);
                        dt.strANGewEinh = cboANGew1.Text;
                        dt.decANSumme = string.IsNullOrEmpty(txtANSumme1.Text) ? 0 : Convert.ToDecimal(txtANSumme1.Text);
                        // Only one free-text remark is written in the simple form. The extended
                        // branches write separate remarks for each party instead.
                        dt.memoDetBemerkung = txtBem1.Text;

                        // The simple form has no VAT-rate selectors, so all three rates are set
                        // from StdMwSt on insert.
                        dt.lngAGMwSt = Convert.ToInt32(StdMwSt);
                        dt.lngSpedMwSt = Convert.ToInt32(StdMwSt);
                        dt.lngANMwSt = Convert.ToInt32(StdMwSt);

                        // New simple-form orders always start with these three flags cleared; only
                        // the extended form lets the two Ber flags be set.
                        dt.boolAGBer = false;
                        dt.boolANBer = false;
                        dt.boolGoBD = false;

                        // Add must come before SaveChanges; otherwise the context does not track
                        // the entity and nothing is inserted.
                        EntitiesString.tblVerm.Add(dt);
                        EntitiesString.SaveChanges();

                        // cntNr is read only after SaveChanges so that a key generated by the
                        // database is already on the entity. Example: the insert returns 4711,
                        // txtNr becomes "4711", and the next call takes the update branch for row
                        // 4711.
                        txtNr.Text = dt.cntNr.ToString();
                        // Auftrag receives the same key as txtNr, so other code that reads it sees
                        // the order just created.
                        Auftrag = dt.cntNr;
                    }
                }
                else if (Tabs.SelectedIndex == 0 && !string.IsNullOrEmpty(txtNr.Text))
                {
                    // txtNr is non-empty here but may still be non-numeric; Convert.ToInt32 then
                    // throws and the catch shows the notice.
                    int ID = Convert.ToInt32(txtNr.Text);
                    // In the update branches the context itself is named dt. The row is loaded
                    // through it and saved through EntitiesString, which is the same instance, so
                    // the changes tracked on dka are the ones written.
                    using (EvdaTroEntities dt = EntitiesString = new EvdaTroEntities())
                    {
                        // If no row has this number, FirstOrDefault returns null, the first
                        // assignment below throws, and the catch reports the failure.
                        var dka = dt.tblVerm.Where(p => p.cntNr == ID).FirstOrDefault();

                        // dka is tracked by the context, so plain property assignments are enough;
                        // no Update or Attach call is needed before saving.
                        dka.lngStatus = Convert.ToInt32(cboDetailStatus.SelectedValue);
                        dka.strAVVNr = txtDetailAVVNr.Text;
                        dka.strAVV = txtDetailAVV.Text;
                        dka.strAVVKD = cboDetailAVVKD.Text;
                        dka.strKW = txtDetailKW.Text;
                        // The same strict rules as on insert apply on update: an empty week date
                        // or party number aborts the update.
                        dka.dateKW = Convert.ToDateTime(txtKWDate1.Text);
                        dka.intDispoNr = string.IsNullOrEmpty(txtDetailDispoNr.Text) ? 0 : Convert.ToInt32(txtDetailDispoNr.Text);
                        dka.boolStorno = chkDetailStorno.IsChecked;
                        dka.boolArchiv = chkDetailArchiv.IsChecked;
                        dka.boolCopy = chkDetailCopy.IsChecked;
                        dka.lngNrAG = Convert.ToInt32(txtNrAG.Text);
                        dka.strAGNameA = txtAGNameA1.Text;
                        dka.strAGNameB = txtAGNameB1.Text;
                        dka.strAGNameC = txtAGNameC1.Text;
                        dka.strAGStrasse = txtAGStrasse1.Text;
                        dka.strAGStrasseLand = txtAGStrasseLand1.Text;
                        dka.strAGStrassePLZ = txtAGStrassePLZ1.Text;
                        dka.strAGStrasseOrt = txtAGStrasseOrt1.Text;
                        dka.lngNrAGBel = Convert.ToInt32(txtNrAGBel.Text);
                        dka.strAGBelNameA = txtAGBelNameA1.Text;
                        dka.strAGBelNameB = txtAGBelNameB1.Text;
                        dka.strAGBelNameC = txtAGBelNameC1.Text;
                        dka.strAGBelStrasse = txtAGBelStrasse1.Text;
                        dka.strAGBelStrasseLand = txtAGBelStrasseLand1.Text;
                        dka.strAGBelStrassePLZ = txtAGBelStrassePLZ1.Text;
                        dka.strAGBelStrasseOrt = txtAGBelStrasseOrt1.Text;
                        dka.dateAGBelAbhA = txtAGBelDateA1.SelectedDate;
                        dka.dateAGBelAbhE = txtAGBelDateE1.SelectedDate;
                        dka.decAGPreis = string.IsNullOrEmpty(txtAGPreis1.Text) ? 0 : Convert.ToDecimal(txtAGPreis1.Text);
                        dka.strAGPreisEinh = cboAGPreis1.Text;
                        dka.decAGGew = string.IsNullOrEmpty(txtAGGew1.Text) ? 0 : Convert.ToDecimal(txtAGGew1.Text);
                        dka.strAGGewEinh = cboAGGew1.Text;
                        dka.decAGSumme = string.IsNullOrEmpty(txtAGSumme1.Text) ? 0 : Convert.ToDecimal(txtAGSumme1.Text);
                        // Unlike the simple insert, the simple update also writes the three VAT
                        // amounts from the form, with empty boxes stored as 0.
                        dka.decAGMwStBetrag = string.IsNullOrEmpty(txtAGMwStBetrag1.Text) ? 0 : Convert.ToDecimal(txtAGMwStBetrag1.Text);
                        dka.lngNrSped = Convert.ToInt32(txtNrSped.Text);
                        dka.strSpedNameA = txtSpedNameA1.Text;
                        dka.strSpedNameB = txtSpedNameB1.Text;
                        dka.strSpedNameC = txtSpedNameC1.Text;
                        dka.strSpedStrasse = txtSpedStrasse1.Text;
                        dka.strSpedStrasseLand = txtSpedStrasseLand1.Text;
                        dka.strSpedStrassePLZ = txtSpedStrassePLZ1.Text;
                        dka.strSpedStrasseOrt = txtSpedStrasseOrt1.Text;
                        // The Sped flag comes from the tab-0 check box here and from chkSpedVerk2
                        // in the extended branches.
                        dka.boolSpedVerk = chkSpedVerk1.IsChecked;
                        dka.decSpedPreis = string.IsNullOrEmpty(txtSpedPreis1.Text) ? 0 : Convert.ToDecimal(txtSpedPreis1.Text);
                        dka.strSpedPreisEinh = cboSpedPreis1.Text;
                        dka.decSpedGew = string.IsNullOrEmpty(txtSpedGew1.Text) ? 0 : Convert.ToDecimal(txtSpedGew1.Text);
                        dka.strSpedGewEinh = cboSpedGew1.Text;
                        dka.decSpedSumme = string.IsNullOrEmpty(txtSpedSumme1.Text) ? 0 : Convert.ToDecimal(txtSpedSumme1.Text);
                        dka.decSpedMwStBetrag = string.IsNullOrEmpty(txtSpedMwStBetrag1.Text) ? 0 : Convert.ToDecimal(txtSpedMwStBetrag1.Text);
                        dka.lngNrAN = Convert.ToInt32(txtNrAN.Text);
                        dka.strANNameA = txtANNameA1.Text;
                        dka.strANNameB = txtANNameB1.Text;
                        dka.strANNameC = txtANNameC1.Text;
                        dka.strANStrasse = txtANStrasse1.Text;
                        dka.strANStrasseLand = txtANStrasseLand1.Text;
                        dka.strANStrassePLZ = txtANStrassePLZ1.Text;
                        dka.strANStrasseOrt = txtANStrasseOrt1.Text;
                        dka.lngNrANAbl = Convert.ToInt32(txtNrANAbl.Text);
                        dka.strANAblNameA = txtANAblNameA1.Text;
                        dka.strANAblNameB = txtANAblNameB1.Text;
                        dka.strANAblNameC = txtANAblNameC1.Text;
                        dka.strANAblStrasse = txtANAblStrasse1.Text;
                        dka.strANAblStrasseLand = txtANAblStrasseLand1.Text;
                        dka.strANAblStrassePLZ = txtANAblStrassePLZ1.Text;
                        dka.strANAblStrasseOrt = txtANAblStrasseOrt1.Text;
                        dka.dateANAblLiefA = txtANAblDateA1.SelectedDate;
                        dka.dateANAblLiefE = txtANAblDateE1.SelectedDate;
                        dka.decANPreis = string.IsNullOrEmpty(txtANPreis1.Text) ? 0 : Convert.ToDecimal(txtANPreis1.Text);
                        dka.strANPreisEinh = cboANPreis1.Text;
                        dka.decANGew = string.IsNullOrEmpty(txtANGew1.Text) ? 0 : Convert.ToDecimal(txtANGew1.Text);
                        dka.strANGewEinh = cboANGew1.Text;
                        dka.decANSumme = string.IsNullOrEmpty(txtANSumme1.Text) ? 0 : Convert.ToDecimal(txtANSumme1.Text);
                        dka.decANMwStBetrag = string.IsNullOrEmpty(txtANMwStBetrag1.Text) ? 0 : Convert.ToDecimal(txtANMwStBetrag1.Text);
                        // The simple update leaves the VAT rates, invoice fields, Ber flags and
                        // boolGoBD as they are stored, because the simple form does not show them.
                        dka.memoDetBemerkung = txtBem1.Text;

                        // Only this SaveChanges commits the edits. If any assignment above throws,
                        // the context is disposed without a save and the row stays unchanged.
                        EntitiesString.SaveChanges();
                    }
                }
                else if (Tabs.SelectedIndex != 0 && string.IsNullOrEmpty(txtNr.Text))
                {
                    // The extended insert follows the same context pattern as the simple insert,
                    // but reads the controls ending in 2 and also fills the invoice and VAT-rate
                    // fields.
                    using (EvdaTroEntities context = EntitiesString = new EvdaTroEntities())
                    {
                        var dt = new tblVerm();
                        dt.lngStatus = Convert.ToInt32(cboDetailStatus.SelectedValue);
                        dt.strAVVNr = txtDetailAVVNr.Text;
                        dt.strAVV = txtDetailAVV.Text;
                        dt.strAVVKD = cboDetailAVVKD.Text;
                        dt.strKW = txtDetailKW.Text;
                        // The week date is read from txtKWDate1 in this branch as well, so the
                        // same box feeds both forms.
                        dt.dateKW = Convert.ToDateTime(txtKWDate1.Text);
                        dt.intDispoNr = string.IsNullOrEmpty(txtDetailDispoNr.Text) ? 0 : Convert.ToInt32(txtDetailDispoNr.Text);
                        dt.boolStorno = chkDetailStorno.IsChecked;
                        dt.boolArchiv = chkDetailArchiv.IsChecked;
                        dt.boolCopy = chkDetailCopy.IsChecked;
                        // The shared party-number boxes again have no empty fallback, so they must
                        // hold integers on this tab too.
                        dt.lngNrAG = Convert.ToInt32(txtNrAG.Text);
                        dt.strAGNameA = txtAGNameA2.Text;
                        dt.strAGNameB = txtAGNameB2.Text;
                        dt.strAGNameC = txtAGNameC2.Text;
                        dt.strAGStrasse = txtAGStrasse2.Text;
                        dt.strAGStrasseLand = txtAGStrasseLand2.Text;
                        dt.strAGStrassePLZ = txtAGStrassePLZ2.Text;
                        dt.strAGStrasseOrt = txtAGStrasseOrt2.Text;
                        dt.lngNrAGBel = Convert.ToInt32(txtNrAGBel.Text);
                        dt.strAGBelNameA = txtAGBelNameA2.Text;
                        dt.strAGBelNameB = txtAGBelNameB2.Text;
                        dt.strAGBelNameC = txtAGBelNameC2.Text;
                        dt.strAGBelStrasse = txtAGBelStrasse2.Text;
                        dt.strAGBelStrasseLand = txtAGBelStrasseLand2.Text;
                        dt.strAGBelStrassePLZ = txtAGBelStrassePLZ2.Text;
                        dt.strAGBelStrasseOrt = txtAGBelStrasseOrt2.Text;
                        dt.dateAGBelAbhA = txtAGBelDateA2.SelectedDate;
                        dt.dateAGBelAbhE = txtAGBelDateE2.SelectedDate;
                        dt.decAGGew = string.IsNullOrEmpty(txtAGGew2.Text) ? 0 : Convert.ToDecimal(txtAGGew2.Text);
                        dt.strAGGewEinh = cboAGGew2.Text;
                        dt.decAGPreis = string.IsNullOrEmpty(txtAGPreis2.Text) ? 0 : Convert.ToDecimal(txtAGPreis2.Text);
                        dt.strAGPreisEinh = cboAGPreis2.Text;
                        // The VAT rate comes from the selector, not from StdMwSt. With no
                        // selection, SelectedValue is null and the stored rate becomes 0.
                        dt.lngAGMwSt = Convert.ToInt32(cboAGMwSt2.SelectedValue);
                        dt.decAGMwStBetrag = string.IsNullOrEmpty(txtAGMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtAGMwStBetrag2.Text);
                        // Invoice number, invoice date and document number are set only by the
                        // extended branches.
                        dt.strAGRENr = txtAGRE2.Text;
                        dt.dateAGRE = txtAGREDate2.SelectedDate;
                        // The Ber flag is taken from the check box here, whereas the simple insert
                        // always sets it to false.
                        dt.boolAGBer = chkAGBer2.IsChecked;
                        dt.strAGBelegNr = txtAGBelegNr2.Text;
                        dt.decAGSumme = string.IsNullOrEmpty(txtAGSumme2.Text) ? 0 : Convert.ToDecimal(txtAGSumme2.Text);
                        dt.memoAGDetBemerkung = txtAGDetailBemerkung2.Text;

                        dt.lngNrSped = Convert.ToInt32(txtNrSped.Text);
                        dt.strSpedNameA = txtSpedNameA2.Text;
                        dt.strSpedNameB = txtSpedNameB2.Text;
                        dt.strSpedNameC = txtSpedNameC2.Text;
                        dt.strSpedStrasse = txtSpedStrasse2.Text;
                        dt.strSpedStrasseLand = txtSpedStrasseLand2.Text;
                        dt.strSpedStrassePLZ = txtSpedStrassePLZ2.Text;
                        dt.strSpedStrasseOrt = txtSpedStrasseOrt2.Text;
                        dt.boolSpedVerk = chkSpedVerk2.IsChecked;
                        dt.decSpedGew = string.IsNullOrEmpty(txtSpedGew2.Text) ? 0 : Convert.ToDecimal(txtSpedGew2.Text);
                        dt.strSpedGewEinh = cboSpedGew2.Text;
                        dt.decSpedPreis = string.IsNullOrEmpty(txtSpedPreis2.Text) ? 0 : Convert.ToDecimal(txtSpedPreis2.Text);
                        dt.strSpedPreisEinh = cboSpedPreis2.Text;
                        dt.lngSpedMwSt = Convert.ToInt32(cboSpedMwSt2.SelectedValue);
                        dt.decSpedMwStBetrag = string.IsNullOrEmpty(txtSpedMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtSpedMwStBetrag2.Text);
                        dt.strSpedRENr = txtSpedRE2.Text;
                        dt.decSpedSumme = string.IsNullOrEmpty(txtSpedSumme2.Text) ? 0 : Convert.ToDecimal(txtSpedSumme2.Text);
                        // Both slip numbers default to 0 when empty. Other text must parse as an
                        // int, or the save fails.
                        dt.lngSpedScheinAG = string.IsNullOrEmpty(txtSpedScheinNrAG2.Text) ? 0 : Convert.ToInt32(txtSpedScheinNrAG2.Text);
                        dt.lngSpedScheinAN = string.IsNullOrEmpty(txtSpedScheinNrAN2.Text) ? 0 : Convert.ToInt32(txtSpedScheinNrAN2.Text);
                        dt.memoSpedDetBemerkung = txtSpedDetailBemerkung2.Text;

                        dt.lngNrAN = Convert.ToInt32(txtNrAN.Text);
                        dt.strANNameA = txtANNameA2.Text;
                        dt.strANNameB = txtANNameB2.Text;
                        dt.strANNameC = txtANNameC2.Text;
                        dt.strANStrasse = txtANStrasse2.Text;
                        dt.strANStrasseLand = txtANStrasseLand2.Text;
                        dt.strANStrassePLZ = txtANStrassePLZ2.Text;
                        dt.strANStrasseOrt = txtANStrasseOrt2.Text;
                        dt.lngNrANAbl = Convert.ToInt32(txtNrANAbl.Text);
                        dt.strANAblNameA = txtANAblNameA2.Text;
                        dt.strANAblNameB = txtANAblNameB2.Text;
                        dt.strANAblNameC = txtANAblNameC2.Text;
                        dt.strANAblStrasse = txtANAblStrasse2.Text;
                        dt.strANAblStrasseLand = txtANAblStrasseLand2.Text;
                        dt.strANAblStrassePLZ = txtANAblStrassePLZ2.Text;
                        dt.strANAblStrasseOrt = txtANAblStrasseOrt2.Text;
                        dt.dateANAblLiefA = txtANAblDateA2.SelectedDate;
                        dt.dateANAblLiefE = txtANAblDateE2.SelectedDate;
                        dt.decANGew = string.IsNullOrEmpty(txtANGew2.Text) ? 0 : Convert.ToDecimal(txtANGew2.Text);
                        dt.strANGewEinh = cboANGew2.Text;
                        dt.decANPreis = string.IsNullOrEmpty(txtANPreis2.Text) ? 0 : Convert.ToDecimal(txtANPreis2.Text);
                        dt.strANPreisEinh = cboANPreis2.Text;
                        dt.lngANMwSt = Convert.ToInt32(cboANMwSt2.SelectedValue);
                        dt.decANMwStBetrag = string.IsNullOrEmpty(txtANMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtANMwStBetrag2.Text);
                        dt.strANRENr = txtANRE2.Text;
                        dt.dateANRE = txtANREDate2.SelectedDate;
                        dt.boolANBer = chkANBer2.IsChecked;
                        dt.strANBelegNr = txtANBelegNr2.Text;
                        dt.decANSumme = string.IsNullOrEmpty(txtANSumme2.Text) ? 0 : Convert.ToDecimal(txtANSumme2.Text);
                        dt.memoANDetBemerkung = txtANDetailBemerkung2.Text;

                        // boolGoBD is set to false on every insert, on either tab; neither update
                        // branch writes it.
                        dt.boolGoBD = false;

                        // The entity is added and then saved, as in the simple insert; a failure
                        // here leaves txtNr empty, so a retry inserts again.
                        EntitiesString.tblVerm.Add(dt);
                        EntitiesString.SaveChanges();

                        // The key is written back as on tab 0, so a second save from this tab
                        // updates the row instead of duplicating it.
                        txtNr.Text = dt.cntNr.ToString();
                        Auftrag = dt.cntNr;
                    }
                }
                else if (Tabs.SelectedIndex != 0 && !string.IsNullOrEmpty(txtNr.Text))
                {
                    // The order number is parsed the same way as in the simple update; non-numeric
                    // text aborts the save.
                    int ID = Convert.ToInt32(txtNr.Text);
                    using (EvdaTroEntities dt = EntitiesString = new EvdaTroEntities())
                    {
                        // A missing row yields null, and the first assignment throws into the
                        // catch, as in the simple update.
                        var dka = dt.tblVerm.Where(p => p.cntNr == ID).FirstOrDefault();

                        dka.lngStatus = Convert.ToInt32(cboDetailStatus.SelectedValue);
                        dka.strAVVNr = txtDetailAVVNr.Text;
                        dka.strAVV = txtDetailAVV.Text;
                        dka.strAVVKD = cboDetailAVVKD.Text;
                        dka.strKW = txtDetailKW.Text;
                        dka.dateKW = Convert.ToDateTime(txtKWDate1.Text);
                        dka.intDispoNr = string.IsNullOrEmpty(txtDetailDispoNr.Text) ? 0 : Convert.ToInt32(txtDetailDispoNr.Text);
                        dka.boolStorno = chkDetailStorno.IsChecked;
                        dka.boolArchiv = chkDetailArchiv.IsChecked;
                        dka.boolCopy = chkDetailCopy.IsChecked;
                        dka.lngNrAG = Convert.ToInt32(txtNrAG.Text);
                        // From here the party data comes from the controls ending in 2; whatever
                        // the tab-0 controls show is ignored.
                        dka.strAGNameA = txtAGNameA2.Text;
                        dka.strAGNameB = txtAGNameB2.Text;
                        dka.strAGNameC = txtAGNameC2.Text;
                        dka.strAGStrasse = txtAGStrasse2.Text;
                        dka.strAGStrasseLand = txtAGStrasseLand2.Text;
                        dka.strAGStrassePLZ = txtAGStrassePLZ2.Text;
                        dka.strAGStrasseOrt = txtAGStrasseOrt2.Text;
                        dka.lngNrAGBel = Convert.ToInt32(txtNrAGBel.Text);
                        dka.strAGBelNameA = txtAGBelNameA2.Text;
                        dka.strAGBelNameB = txtAGBelNameB2.Text;
                        dka.strAGBelNameC = txtAGBelNameC2.Text;
                        dka.strAGBelStrasse = txtAGBelStrasse2.Text;
                        dka.strAGBelStrasseLand = txtAGBelStrasseLand2.Text;
                        dka.strAGBelStrassePLZ = txtAGBelStrassePLZ2.Text;
                        dka.strAGBelStrasseOrt = txtAGBelStrasseOrt2.Text;
                        dka.dateAGBelAbhA = txtAGBelDateA2.SelectedDate;
                        dka.dateAGBelAbhE = txtAGBelDateE2.SelectedDate;
                        dka.decAGGew = string.IsNullOrEmpty(txtAGGew2.Text) ? 0 : Convert.ToDecimal(txtAGGew2.Text);
                        dka.strAGGewEinh = cboAGGew2.Text;
                        dka.decAGPreis = string.IsNullOrEmpty(txtAGPreis2.Text) ? 0 : Convert.ToDecimal(txtAGPreis2.Text);
                        dka.strAGPreisEinh = cboAGPreis2.Text;
                        // The VAT rates are overwritten from the selectors on every extended
                        // update, replacing any value first set from StdMwSt.
                        dka.lngAGMwSt = Convert.ToInt32(cboAGMwSt2.SelectedValue);
                        dka.decAGMwStBetrag = string.IsNullOrEmpty(txtAGMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtAGMwStBetrag2.Text);
                        dka.strAGRENr = txtAGRE2.Text;
                        dka.dateAGRE = txtAGREDate2.SelectedDate;
                        dka.boolAGBer = chkAGBer2.IsChecked;
                        dka.strAGBelegNr = txtAGBelegNr2.Text;
                        dka.decAGSumme = string.IsNullOrEmpty(txtAGSumme2.Text) ? 0 : Convert.ToDecimal(txtAGSumme2.Text);
                        dka.memoAGDetBemerkung = txtAGDetailBemerkung2.Text;

                        dka.lngNrSped = Convert.ToInt32(txtNrSped.Text);
                        dka.strSpedNameA = txtSpedNameA2.Text;
                        dka.strSpedNameB = txtSpedNameB2.Text;
                        dka.strSpedNameC = txtSpedNameC2.Text;
                        dka.strSpedStrasse = txtSpedStrasse2.Text;
                        dka.strSpedStrasseLand = txtSpedStrasseLand2.Text;
                        dka.strSpedStrassePLZ = txtSpedStrassePLZ2.Text;
                        dka.strSpedStrasseOrt = txtSpedStrasseOrt2.Text;
                        dka.boolSpedVerk = chkSpedVerk2.IsChecked;
                        dka.decSpedGew = string.IsNullOrEmpty(txtSpedGew2.Text) ? 0 : Convert.ToDecimal(txtSpedGew2.Text);
                        dka.strSpedGewEinh = cboSpedGew2.Text;
                        dka.decSpedPreis = string.IsNullOrEmpty(txtSpedPreis2.Text) ? 0 : Convert.ToDecimal(txtSpedPreis2.Text);
                        dka.strSpedPreisEinh = cboSpedPreis2.Text;
                        dka.lngSpedMwSt = Convert.ToInt32(cboSpedMwSt2.SelectedValue);
                        dka.decSpedMwStBetrag = string.IsNullOrEmpty(txtSpedMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtSpedMwStBetrag2.Text);
                        dka.strSpedRENr = txtSpedRE2.Text;
                        dka.decSpedSumme = string.IsNullOrEmpty(txtSpedSumme2.Text) ? 0 : Convert.ToDecimal(txtSpedSumme2.Text);
                        dka.lngSpedScheinAG = string.IsNullOrEmpty(txtSpedScheinNrAG2.Text) ? 0 : Convert.ToInt32(txtSpedScheinNrAG2.Text);
                        dka.lngSpedScheinAN = string.IsNullOrEmpty(txtSpedScheinNrAN2.Text) ? 0 : Convert.ToInt32(txtSpedScheinNrAN2.Text);
                        dka.memoSpedDetBemerkung = txtSpedDetailBemerkung2.Text;

                        dka.lngNrAN = Convert.ToInt32(txtNrAN.Text);
                        dka.strANNameA = txtANNameA2.Text;
                        dka.strANNameB = txtANNameB2.Text;
                        dka.strANNameC = txtANNameC2.Text;
                        dka.strANStrasse = txtANStrasse2.Text;
                        dka.strANStrasseLand = txtANStrasseLand2.Text;
                        dka.strANStrassePLZ = txtANStrassePLZ2.Text;
                        dka.strANStrasseOrt = txtANStrasseOrt2.Text;
                        dka.lngNrANAbl = Convert.ToInt32(txtNrANAbl.Text);
                        dka.strANAblNameA = txtANAblNameA2.Text;
                        dka.strANAblNameB = txtANAblNameB2.Text;
                        dka.strANAblNameC = txtANAblNameC2.Text;
                        dka.strANAblStrasse = txtANAblStrasse2.Text;
                        dka.strANAblStrasseLand = txtANAblStrasseLand2.Text;
                        dka.strANAblStrassePLZ = txtANAblStrassePLZ2.Text;
                        dka.strANAblStrasseOrt = txtANAblStrasseOrt2.Text;
                        dka.dateANAblLiefA = txtANAblDateA2.SelectedDate;
                        dka.dateANAblLiefE = txtANAblDateE2.SelectedDate;
                        dka.decANGew = string.IsNullOrEmpty(txtANGew2.Text) ? 0 : Convert.ToDecimal(txtANGew2.Text);
                        dka.strANGewEinh = cboANGew2.Text;
                        dka.decANPreis = string.IsNullOrEmpty(txtANPreis2.Text) ? 0 : Convert.ToDecimal(txtANPreis2.Text);
                        dka.strANPreisEinh = cboANPreis2.Text;
                        dka.lngANMwSt = Convert.ToInt32(cboANMwSt2.SelectedValue);
                        dka.decANMwStBetrag = string.IsNullOrEmpty(txtANMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtANMwStBetrag2.Text);
                        dka.strANRENr = txtANRE2.Text;
                        dka.dateANRE = txtANREDate2.SelectedDate;
                        dka.boolANBer = chkANBer2.IsChecked;
                        dka.strANBelegNr = txtANBelegNr2.Text;
                        dka.decANSumme = string.IsNullOrEmpty(txtANSumme2.Text) ? 0 : Convert.ToDecimal(txtANSumme2.Text);
                        dka.memoANDetBemerkung = txtANDetailBemerkung2.Text;

                        // This save commits the edits tracked on dka; fields the extended form
                        // does not write, such as boolGoBD, keep their stored values.
                        EntitiesString.SaveChanges();
                    }
                }
                // This point is reached only after the chosen branch's SaveChanges returned
                // without throwing, because each branch ends with that call.
                return true;
            }
            catch (Exception)
            {
                // The same notice appears for every exception, including format errors from the
                // conversions above, a missing row or a failed save, so it does not tell which
                // field caused the failure.
                MessageBox.Show("Der Datensatz kann nicht gespeichert werden, entweder ist ein Pflichtfeld bereits vergeben oder ein / mehrere Felder haben einen zu langen Inhalt!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                // txtNr is not changed on failure, so after correcting the input, calling again
                // takes the same insert or update branch.
                return false;
            }
        }
    }
}
