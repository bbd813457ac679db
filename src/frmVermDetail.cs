/*
 * Handles the buttons of an order detail window: saving, discarding and deleting item rows in
 * tblFakturaPos, copying an address to the clipboard, refreshing combo boxes without losing their
 * selections, clearing the boolGoBD flag, and opening further windows and Explorer folders.
 * Tabs.SelectedIndex picks which of three control sets (AG at 1, Sped at 2, AN at 3) a handler
 * reads, and index 0 is skipped or handled apart. Item rows belong to the order through
 * strBereich, which is fixed per tab, and lngNrBereich, the number in txtNr. Handlers that touch
 * the database assign a fresh EvdaTroEntities to the shared EntitiesString field inside a using
 * block, so that context lives only for the one handler.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows;

namespace CalreVio
{
    public partial class frmVermDetail
    {
        /// <summary>
        /// Inserts a new item row when txtNrArt is empty, otherwise updates the row selected in the
        /// current tab's grid, then hides that tab's edit panel and restores the grids. The row to
        /// update is found by the grid item's cntNr, not by txtNrArt, so the grid selection must
        /// still point at the edited row. A missing description stops the save before any database
        /// work and keeps the panel open. Empty numeric boxes are stored as 0; other text goes
        /// through Convert.ToDecimal with the current culture, which throws FormatException for
        /// text it cannot parse.
        /// </summary>
        private void cmdDSSaveArt_Click(object sender, RoutedEventArgs e)
        {
            // Index 1 is the AG set, and rows it inserts get strBereich "VermAG". Index 0 or any
            // index above 3 saves nothing and falls through to the shared reset below.
            if (Tabs.SelectedIndex == 1)
            {
                if (string.IsNullOrEmpty(cboAGArtBez2.Text))
                {
                    MessageBox.Show("Sie müssen eine Artikel Bezeichnung eingeben!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    cboAGArtBez2.Focus();
                    return;
                }
                // txtNrArt decides between insert and update: empty text means the panel was
                // opened for a new row.
                if (string.IsNullOrEmpty(txtNrArt.Text))
                {
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        tblFakturaPos FaktPos = new tblFakturaPos();

                        FaktPos.memoBezeichnung = cboAGArtBez2.Text;
                        // Empty text maps to 0, so a new row with only a description stores Menge,
                        // prices and MwSt values of 0. PreisG and MwStBetrag are taken from their
                        // boxes as they stand, not computed here from Menge and PreisE.
                        FaktPos.decMenge = string.IsNullOrEmpty(txtAGArtMenge2.Text) ? 0 : Convert.ToDecimal(txtAGArtMenge2.Text);
                        FaktPos.strEinheit = cboAGArtEinheit2.Text;
                        FaktPos.decPreisE = string.IsNullOrEmpty(txtAGArtPreisE2.Text) ? 0 : Convert.ToDecimal(txtAGArtPreisE2.Text);
                        FaktPos.decPreisG = string.IsNullOrEmpty(txtAGArtPreisG2.Text) ? 0 : Convert.ToDecimal(txtAGArtPreisG2.Text);
                        FaktPos.decMwSt = string.IsNullOrEmpty(cboAGArtMwSt2.Text) ? 0 : Convert.ToDecimal(cboAGArtMwSt2.Text);
                        FaktPos.decMwStBetrag = string.IsNullOrEmpty(txtAGArtMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtAGArtMwStBetrag2.Text);
                        // strBereich and lngNrBereich tie the row to this order and tab; they are
                        // set only on insert, so an update never moves a row to another order.
                        // Convert.ToInt32 throws on empty or non-numeric txtNr, so items can only
                        // be added once the order has a number.
                        FaktPos.strBereich = "VermAG";
                        FaktPos.lngNrBereich = Convert.ToInt32(txtNr.Text);

                        EntitiesString.tblFakturaPos.Add(FaktPos);
                        // SaveChanges writes the insert before the using block disposes the
                        // context; the new row's cntNr is not read back here.
                        EntitiesString.SaveChanges();
                    }
                }

                else
                {
                    int ID;
                    // The cast expects the grid to hold qryVermArt_Result items; the selected
                    // item's cntNr is the tblFakturaPos key looked up below.
                    ID = ((qryVermArt_Result)dgAGArt2.SelectedItem).cntNr;
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        // The fetched entity is tracked by this context, so setting its properties
                        // and calling SaveChanges turns the changes into an update of that row.
                        tblFakturaPos FaktPos = EntitiesString.tblFakturaPos.Where(p => p.cntNr == ID).FirstOrDefault();

                        FaktPos.memoBezeichnung = cboAGArtBez2.Text;
                        FaktPos.decMenge = string.IsNullOrEmpty(txtAGArtMenge2.Text) ? 0 : Convert.ToDecimal(txtAGArtMenge2.Text);
                        FaktPos.strEinheit = cboAGArtEinheit2.Text;
                        FaktPos.decPreisE = string.IsNullOrEmpty(txtAGArtPreisE2.Text) ? 0 : Convert.ToDecimal(txtAGArtPreisE2.Text);
                        FaktPos.decPreisG = string.IsNullOrEmpty(txtAGArtPreisG2.Text) ? 0 : Convert.ToDecimal(txtAGArtPreisG2.Text);
                        FaktPos.decMwSt = string.IsNullOrEmpty(cboAGArtMwSt2.Text) ? 0 : Convert.ToDecimal(cboAGArtMwSt2.Text);
                        FaktPos.decMwStBetrag = string.IsNullOrEmpty(txtAGArtMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtAGArtMwStBetrag2.Text);

                        EntitiesString.SaveChanges();
                    }
                }

                // The panel is hidden only after the write succeeded; an exception from parsing or
                // saving ends the handler first and leaves the panel open with the typed values.
                AGArtikel.Visibility = Visibility.Hidden;
            }
            else if (Tabs.SelectedIndex == 2)
            {
                // Same steps as the AG branch with the Sped controls and dgSpedArt2; inserted rows
                // get strBereich "VermSped".
                if (string.IsNullOrEmpty(cboSpedArtBez2.Text))
                {
                    MessageBox.Show("Sie müssen eine Artikel Bezeichnung eingeben!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    cboSpedArtBez2.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtNrArt.Text))
                {
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        tblFakturaPos FaktPos = new tblFakturaPos();

                        FaktPos.memoBezeichnung = cboSpedArtBez2.Text;
                        FaktPos.decMenge = string.IsNullOrEmpty(txtSpedArtMenge2.Text) ? 0 : Convert.ToDecimal(txtSpedArtMenge2.Text);
                        FaktPos.strEinheit = cboSpedArtEinheit2.Text;
                        FaktPos.decPreisE = string.IsNullOrEmpty(txtSpedArtPreisE2.Text) ? 0 : Convert.ToDecimal(txtSpedArtPreisE2.Text);
                        FaktPos.decPreisG = string.IsNullOrEmpty(txtSpedArtPreisG2.Text) ? 0 : Convert.ToDecimal(txtSpedArtPreisG2.Text);
                        FaktPos.decMwSt = string.IsNullOrEmpty(cboSpedArtMwSt2.Text) ? 0 : Convert.ToDecimal(cboSpedArtMwSt2.Text);
                        FaktPos.decMwStBetrag = string.IsNullOrEmpty(txtSpedArtMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtSpedArtMwStBetrag2.Text);
                        FaktPos.strBereich = "VermSped";
                        FaktPos.lngNrBereich = Convert.ToInt32(txtNr.Text);

                        EntitiesString.tblFakturaPos.Add(FaktPos);
                        EntitiesString.SaveChanges();
                    }
                }

                else
                {
                    int ID;
                    ID = ((qryVermArt_Result)dgSpedArt2.SelectedItem).cntNr;
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        tblFakturaPos FaktPos = EntitiesString.tblFakturaPos.Where(p => p.cntNr == ID).FirstOrDefault();

                        FaktPos.memoBezeichnung = cboSpedArtBez2.Text;
                        FaktPos.decMenge = string.IsNullOrEmpty(txtSpedArtMenge2.Text) ? 0 : Convert.ToDecimal(txtSpedArtMenge2.Text);
                        FaktPos.strEinheit = cboSpedArtEinheit2.Text;
                        FaktPos.decPreisE = string.IsNullOrEmpty(txtSpedArtPreisE2.Text) ? 0 : Convert.ToDecimal(txtSpedArtPreisE2.Text);
                        FaktPos.decPreisG = string.IsNullOrEmpty(txtSpedArtPreisG2.Text) ? 0 : Convert.ToDecimal(txtSpedArtPreisG2.Text);
                        FaktPos.decMwSt = string.IsNullOrEmpty(cboSpedArtMwSt2.Text) ? 0 : Convert.ToDecimal(cboSpedArtMwSt2.Text);
                        FaktPos.decMwStBetrag = string.IsNullOrEmpty(txtSpedArtMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtSpedArtMwStBetrag2.Text);

                        EntitiesString.SaveChanges();
                    }
                }

                SpedArtikel.Visibility = Visibility.Hidden;
            }
            else if (Tabs.SelectedIndex == 3)
            {
                // Same steps as the AG branch with the AN controls and dgANArt2; inserted rows get
                // strBereich "VermAN".
                if (string.IsNullOrEmpty(cboANArtBez2.Text))
                {
                    MessageBox.Show("Sie müssen eine Artikel Bezeichnung eingeben!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    cboANArtBez2.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtNrArt.Text))
                {
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        tblFakturaPos FaktPos = new tblFakturaPos();

                        FaktPos.memoBezeichnung = cboANArtBez2.Text;
                        FaktPos.decMenge = string.IsNullOrEmpty(txtANArtMenge2.Text) ? 0 : Convert.ToDecimal(txtANArtMenge2.Text);
                        FaktPos.strEinheit = cboANArtEinheit2.Text;
                        FaktPos.decPreisE = string.IsNullOrEmpty(txtANArtPreisE2.Text) ? 0 : Convert.ToDecimal(txtANArtPreisE2.Text);
                        FaktPos.decPreisG = string.IsNullOrEmpty(txtANArtPreisG2.Text) ? 0 : Convert.ToDecimal(txtANArtPreisG2.Text);
                        FaktPos.decMwSt = string.IsNullOrEmpty(cboANArtMwSt2.Text) ? 0 : Convert.ToDecimal(cboANArtMwSt2.Text);
                        FaktPos.decMwStBetrag = string.IsNullOrEmpty(txtANArtMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtANArtMwStBetrag2.Text);
                        FaktPos.strBereich = "VermAN";
                        FaktPos.lngNrBereich = Convert.ToInt32(txtNr.Text);

                        EntitiesString.tblFakturaPos.Add(FaktPos);
                        EntitiesString.SaveChanges();
                    }
                }

                else
                {
                    int ID;
                    ID = ((qryVermArt_Result)dgANArt2.SelectedItem).cntNr;
                    using (EntitiesString = new EvdaTroEntities())
                    {
                        tblFakturaPos FaktPos = EntitiesString.tblFakturaPos.Where(p => p.cntNr == ID).FirstOrDefault();

                        FaktPos.memoBezeichnung = cboANArtBez2.Text;
                        FaktPos.decMenge = string.IsNullOrEmpty(txtANArtMenge2.Text) ? 0 : Convert.ToDecimal(txtANArtMenge2.Text);
                        FaktPos.strEinheit = cboANArtEinheit2.Text;
                        FaktPos.decPreisE = string.IsNullOrEmpty(txtANArtPreisE2.Text) ? 0 : Convert.ToDecimal(txtANArtPreisE2.Text);
                        FaktPos.decPreisG = string.IsNullOrEmpty(txtANArtPreisG2.Text) ? 0 : Convert.ToDecimal(txtANArtPreisG2.Text);
                        FaktPos.decMwSt = string.IsNullOrEmpty(cboANArtMwSt2.Text) ? 0 : Convert.ToDecimal(cboANArtMwSt2.Text);
                        FaktPos.decMwStBetrag = string.IsNullOrEmpty(txtANArtMwStBetrag2.Text) ? 0 : Convert.ToDecimal(txtANArtMwStBetrag2.Text);

                        EntitiesString.SaveChanges();
                    }
                }

                ANArtikel.Visibility = Visibility.Hidden;
            }

            // Standartverarbeitung
            pFelderResetArt();
            pArtFelderEnabled();

            // Grid Tabs Aktivieren
            tabAG.IsEnabled = true;
            // Reached only when no validation return fired; the tab headers and all three grids
            // are re-enabled whichever tab is selected.
            tabSped.IsEnabled = true;
            tabAN.IsEnabled = true;

            // Grids aktivieren
            dgAGArt2.IsEnabled = true;
            dgSpedArt2.IsEnabled = true;
            dgANArt2.IsEnabled = true;

            // Called last, after the write has been committed and the context disposed, so
            // whatever it reads from the database already includes this save.
            dgDatenFillArt();
        }

        /// <summary>
        /// Discards the edit: hides the current tab's item panel without writing anything, then
        /// runs the same reset, re-enable and refill steps as a save, in the same order. With tab
        /// index 0 no panel is hidden, but the reset and re-enable steps still run.
        /// </summary>
        private void cmdDSUndoArt_Click(object sender, RoutedEventArgs e)
        {
            if (Tabs.SelectedIndex == 1)
            {
                AGArtikel.Visibility = Visibility.Hidden;
            }
            else if (Tabs.SelectedIndex == 2)
            {
                SpedArtikel.Visibility = Visibility.Hidden;
            }
            else if (Tabs.SelectedIndex == 3)
            {
                ANArtikel.Visibility = Visibility.Hidden;
            }

            // Standartverarbeitung
            pFelderResetArt();
            pArtFelderEnabled();

            // Grid Tabs Aktivieren
            tabAG.IsEnabled = true;
            tabSped.IsEnabled = true;
            tabAN.IsEnabled = true;

            // Grids aktivieren
            dgAGArt2.IsEnabled = true;
            dgSpedArt2.IsEnabled = true;
            dgANArt2.IsEnabled = true;

            dgDatenFillArt();
        }

        /// <summary>
        /// Deletes the item row selected in the current tab's grid after a Yes/No confirmation that
        /// names its description. A checked chkDetailGoBD blocks the delete before any selection is
        /// read; cmdGoDB_Click is the handler in this window that unchecks it.
        /// </summary>
        private void cmdDSDelArt_Click(object sender, RoutedEventArgs e)
        {
            string KurzBez;

            if (chkDetailGoBD.IsChecked == true)
            {
                MessageBox.Show("Der Datensatz ist nach GoDB nicht mehr änderbar!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }


            // ID stays 0 when tab 0 is selected or the tab's grid has no selection, and the ID !=
            // 0 test below then ends the handler without any message, so a row whose cntNr is 0
            // cannot be deleted from here.
            int ID = 0;
            KurzBez = "";

            if (Tabs.SelectedIndex == 1)
            {
                if (dgAGArt2.SelectedIndex != -1)
                {
                    ID = ((qryVermArt_Result)dgAGArt2.SelectedItem).cntNr;
                    KurzBez = ((qryVermArt_Result)dgAGArt2.SelectedItem).memoBezeichnung.ToString();
                }
            }
            else if (Tabs.SelectedIndex == 2)
            {
                if (dgSpedArt2.SelectedIndex != -1)
                {
                    ID = ((qryVermArt_Result)dgSpedArt2.SelectedItem).cntNr;
                    KurzBez = ((qryVermArt_Result)dgSpedArt2.SelectedItem).memoBezeichnung.ToString();
                }
            }
            else if (Tabs.SelectedIndex == 3)
            {
                if (dgANArt2.SelectedIndex != -1)
                {
                    ID = ((qryVermArt_Result)dgANArt2.SelectedItem).cntNr;
                    KurzBez = ((qryVermArt_Result)dgANArt2.SelectedItem).memoBezeichnung.ToString();
                }
            }

            if (ID != 0)
            {
                try
                {
                    // The question comes only after a row was found in the grid; answering No
                    // leaves the database untouched.
                    if (MessageBox.Show("Wollen Sie den Artikel Datensatz - " + KurzBez + " - endgültig löschen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {
                        using (EntitiesString = new EvdaTroEntities())
                        {
                            // SingleOrDefault throws if more than one row matches and returns null
                            // if none does, and Remove then fails on null. Both exceptions reach
                            // the catch below and are shown as a message, with nothing saved.
                            tblFakturaPos FaktPos = EntitiesString.tblFakturaPos.Where(tbl => tbl.cntNr == ID).SingleOrDefault();

                            EntitiesString.tblFakturaPos.Remove(FaktPos);
                            EntitiesString.SaveChanges();
                            // Refilled inside the using block but after SaveChanges, so the
                            // deleted row is already gone from the database when this runs.
                            dgDatenFillArt();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens frmVermCopy for the order in txtNr when the VermCopy permission flag is set. With
        /// no order number it passes "0" and the lowercase string "false". Otherwise
        /// chkDetailCopy.IsChecked.ToString() gives "True" or "False", or an empty string when the
        /// checkbox is indeterminate, because a bool? without a value prints nothing.
        /// </summary>
        private void cmdCopy_Click(object sender, RoutedEventArgs e)
        {
            if (VermCopy == false)
            {
                MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            if (string.IsNullOrEmpty(txtNr.Text))
            {
                try
                {
                    frmVermCopy Start = new frmVermCopy("0", "false", "Auftrag");
                    Start.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                    string CheckState = chkDetailCopy.IsChecked.ToString();
                    frmVermCopy Start = new frmVermCopy(txtNr.Text, CheckState, "Auftrag");
                    Start.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        /// <summary>
        /// Builds a postal block from the current tab's address boxes and puts it on the clipboard
        /// as Unicode text. Name lines and street each end with Environment.NewLine; Land, PLZ and
        /// Ort share the last line, Land and PLZ each followed by one space. Empty boxes are
        /// skipped together with their separator. Example: NameA "X", street "Y", PLZ "12345", Ort
        /// "Z" give "X", "Y" and "12345 Z" on three lines; with Ort empty the last line ends in a
        /// space.
        /// </summary>
        private void cmdCopyAdr_Click(object sender, RoutedEventArgs e)
        {
            // Tab 0 returns before the clipboard or the notice is touched.
            if (Tabs.SelectedIndex == 0)
            {
                return;
            }

            string sZeile;
            string sStrasse;

            sZeile = System.Environment.NewLine;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // AG reads its Bel address boxes, AN its Abl boxes and Sped its own boxes; each branch
            // sets the clipboard itself.
            if (Tabs.SelectedIndex == 1)
            {
                if (!string.IsNullOrEmpty(txtAGBelNameA2.Text))
                {
                    sb.Append(txtAGBelNameA2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtAGBelNameB2.Text))
                {
                    sb.Append(txtAGBelNameB2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtAGBelNameC2.Text))
                {
                    sb.Append(txtAGBelNameC2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtAGBelStrasse2.Text))
                {
                    sb.Append(txtAGBelStrasse2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtAGBelStrasseLand2.Text))
                {
                    sb.Append(txtAGBelStrasseLand2.Text + " ");
                }

                if (!string.IsNullOrEmpty(txtAGBelStrassePLZ2.Text))
                {
                    sb.Append(txtAGBelStrassePLZ2.Text + " ");
                }
                if (!string.IsNullOrEmpty(txtAGBelStrasseOrt2.Text))
                {
                    sb.Append(txtAGBelStrasseOrt2.Text);
                }

                sStrasse = sb.ToString();
                Clipboard.SetText(sStrasse, TextDataFormat.UnicodeText);
            }
            else if (Tabs.SelectedIndex == 2)
            {
                if (!string.IsNullOrEmpty(txtSpedNameA2.Text))
                {
                    sb.Append(txtSpedNameA2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtSpedNameB2.Text))
                {
                    sb.Append(txtSpedNameB2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtSpedNameC2.Text))
                {
                    sb.Append(txtSpedNameC2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtSpedStrasse2.Text))
                {
                    sb.Append(txtSpedStrasse2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtSpedStrasseLand2.Text))
                {
                    sb.Append(txtSpedStrasseLand2.Text + " ");
                }

                if (!string.IsNullOrEmpty(txtSpedStrassePLZ2.Text))
                {
                    sb.Append(txtSpedStrassePLZ2.Text + " ");
                }
                if (!string.IsNullOrEmpty(txtSpedStrasseOrt2.Text))
                {
                    sb.Append(txtSpedStrasseOrt2.Text);
                }

                sStrasse = sb.ToString();
                Clipboard.SetText(sStrasse, TextDataFormat.UnicodeText);
            }
            else if (Tabs.SelectedIndex == 3)
            {
                if (!string.IsNullOrEmpty(txtANAblNameA2.Text))
                {
                    sb.Append(txtANAblNameA2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtANAblNameB2.Text))
                {
                    sb.Append(txtANAblNameB2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtANAblNameC2.Text))
                {
                    sb.Append(txtANAblNameC2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtANAblStrasse2.Text))
                {
                    sb.Append(txtANAblStrasse2.Text + sZeile);
                }

                if (!string.IsNullOrEmpty(txtANAblStrasseLand2.Text))
                {
                    sb.Append(txtANAblStrasseLand2.Text + " ");
                }

                if (!string.IsNullOrEmpty(txtANAblStrassePLZ2.Text))
                {
                    sb.Append(txtANAblStrassePLZ2.Text + " ");
                }
                if (!string.IsNullOrEmpty(txtANAblStrasseOrt2.Text))
                {
                    sb.Append(txtANAblStrasseOrt2.Text);
                }

                sStrasse = sb.ToString();
                Clipboard.SetText(sStrasse, TextDataFormat.UnicodeText);
            }

            // Shown after the branch that set the clipboard; an exception from SetText ends the
            // handler before this line.
            MessageBox.Show("Die Adresse wurde in die Zwischenablage kopiert!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Reloads the combo box lists through pCBOFill while keeping the user's choices: it
        /// captures the current values, refills, and writes them back. Tab 0 captures and restores
        /// the controls ending in 1; any other tab uses those ending in 2 plus the three MwSt
        /// boxes. Matchcode boxes come back through Text, the Preis, Gew, MwSt, status and AVVKD
        /// boxes through SelectedValue, so those find their item again by value rather than by
        /// position.
        /// </summary>
        private void cmdCBORefresh_Click(object sender, RoutedEventArgs e)
        {
            object EintragPreis1;
            object EintragGew1;
            object EintragPreis2;
            object EintragGew2;
            object EintragPreis3;
            object EintragGew3;
            string EintragMatchcode1;
            string EintragMatchcode2;
            string EintragMatchcode3;
            string EintragMatchcode4;
            string EintragMatchcode5;

            // Status, AVVKD and Ansicht are captured here for both tab cases and restored after
            // the branch.
            object EintragAVVKD = cboDetailAVVKD.SelectedValue;
            string EintragAnsicht = cboAnsicht.Text;
            object EintragStatus = cboDetailStatus.SelectedValue;

            if (Tabs.SelectedIndex == 0)
            {
                EintragPreis1 = cboAGPreis1.SelectedValue;
                EintragGew1 = cboAGGew1.SelectedValue;
                EintragPreis2 = cboSpedPreis1.SelectedValue;
                EintragGew2 = cboSpedGew1.SelectedValue;
                EintragPreis3 = cboANPreis1.SelectedValue;
                EintragGew3 = cboANGew1.SelectedValue;
                EintragMatchcode1 = cboAGMatchcode1.Text;
                EintragMatchcode2 = cboAGBelMatchcode1.Text;
                EintragMatchcode3 = cboSpedMatchcode1.Text;
                EintragMatchcode4 = cboANMatchcode1.Text;
                EintragMatchcode5 = cboANAblMatchcode1.Text;

                // The captures above must come before this call and the writes below after it;
                // reversing the order would restore values read after the refill.
                pCBOFill();


                // Matchcode boxes are restored by Text and the others by SelectedValue, the same
                // way each was captured.
                cboAGMatchcode1.Text = EintragMatchcode1;
                cboAGBelMatchcode1.Text = EintragMatchcode2;
                cboSpedMatchcode1.Text = EintragMatchcode3;
                cboANMatchcode1.Text = EintragMatchcode4;
                cboANAblMatchcode1.Text = EintragMatchcode5;

                cboAGPreis1.SelectedValue = EintragPreis1;
                cboAGGew1.SelectedValue = EintragGew1;
                cboSpedPreis1.SelectedValue = EintragPreis2;
                cboSpedGew1.SelectedValue = EintragGew2;
                cboANPreis1.SelectedValue = EintragPreis3;
                cboANGew1.SelectedValue = EintragGew3;
            }
            else
            {
                EintragPreis1 = cboAGPreis2.SelectedValue;
                EintragGew1 = cboAGGew2.SelectedValue;
                EintragPreis2 = cboSpedPreis2.SelectedValue;
                EintragGew2 = cboSpedGew2.SelectedValue;
                EintragPreis3 = cboANPreis2.SelectedValue;
                EintragGew3 = cboANGew2.SelectedValue;
                EintragMatchcode1 = cboAGMatchcode2.Text;
                EintragMatchcode2 = cboAGBelMatchcode2.Text;
                EintragMatchcode3 = cboSpedMatchcode2.Text;
                EintragMatchcode4 = cboANMatchcode2.Text;
                EintragMatchcode5 = cboANAblMatchcode2.Text;

                object EintragMwStAG;
                object EintragMwStSped;
                object EintragMwStAN;

                // The MwSt boxes are captured only in this branch; on tab 0 they go through the
                // refill with no selection written back.
                EintragMwStAG = cboAGMwSt2.SelectedValue;
                EintragMwStSped = cboSpedMwSt2.SelectedValue;
                EintragMwStAN = cboANMwSt2.SelectedValue;

                pCBOFill();


                cboAGMwSt2.SelectedValue = EintragMwStAG;
                cboSpedMwSt2.SelectedValue = EintragMwStSped;
                cboANMwSt2.SelectedValue = EintragMwStAN;

                cboAGMatchcode2.Text = EintragMatchcode1;
                cboAGBelMatchcode2.Text = EintragMatchcode2;
                cboSpedMatchcode2.Text = EintragMatchcode3;
                cboANMatchcode2.Text = EintragMatchcode4;
                cboANAblMatchcode2.Text = EintragMatchcode5;

                cboAGPreis2.SelectedValue = EintragPreis1;
                cboAGGew2.SelectedValue = EintragGew1;
                cboSpedPreis2.SelectedValue = EintragPreis2;
                cboSpedGew2.SelectedValue = EintragGew2;
                cboANPreis2.SelectedValue = EintragPreis3;
                cboANGew2.SelectedValue = EintragGew3;
            }

            cboDetailStatus.SelectedValue = EintragStatus;
            cboDetailAVVKD.SelectedValue = EintragAVVKD;
            cboAnsicht.Text = EintragAnsicht;
        }

        /// <summary>
        /// Clears the audit lock (boolGoBD) of this order in the database first and then updates
        /// the checkbox, so the window shows the lock state only once it has been stored. Item
        /// deletes are allowed again afterwards. Without a saved order it only shows a notice.
        /// </summary>
        private void cmdGoDB_Click(object sender, RoutedEventArgs e)
        {
            // An unsaved order has no number; it stays 0 and finds no row below.
            int ID;
            int.TryParse(txtNr.Text, out ID);

            using (EntitiesString = new EvdaTroEntities())
            {
                tblVerm Verm = EntitiesString.tblVerm.Where(p => p.cntNr == ID).FirstOrDefault();
                // Also reached when txtNr holds non-numeric text, since TryParse then leaves ID at
                // 0, or when no row with that number exists.
                if (Verm == null)
                {
                    MessageBox.Show("Sie haben keinen gespeicherten Datensatz ausgewählt!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                Verm.boolGoBD = false;
                EntitiesString.SaveChanges();
            }

            chkDetailGoBD.IsChecked = false;
        }

        /// <summary>
        /// Opens frmAkt for the current tab's number boxes together with the order number in txtNr.
        /// AG passes txtNrAG and txtNrAGBel, AN passes txtNrAN and txtNrANAbl, and Sped passes
        /// txtNrSped with "0" as the second number. The third argument is always "0" and the fourth
        /// "Verm". Tab 0 opens nothing.
        /// </summary>
        private void cmdAkt_Click(object sender, RoutedEventArgs e)
        {
            if (Tabs.SelectedIndex == 0)
            {
                return;
            }

            if (Tabs.SelectedIndex == 1)
            {
                frmAkt AGWindow = new frmAkt(txtNrAG.Text, txtNrAGBel.Text, "0", "Verm", "", "", txtNr.Text);
                AGWindow.Show();
                return;
            }
            else if (Tabs.SelectedIndex == 2)
            {
                frmAkt SpedWindow = new frmAkt(txtNrSped.Text, "0", "0", "Verm", "", "", txtNr.Text);
                SpedWindow.Show();
                return;
            }
            else if (Tabs.SelectedIndex == 3)
            {
                frmAkt ANWindow = new frmAkt(txtNrAN.Text, txtNrANAbl.Text, "0", "Verm", "", "", txtNr.Text);
                ANWindow.Show();
                return;
            }
        }

        /// <summary>
        /// Opens frmAkt_Micro for the saved order when the AktMicro flag allows it. The tour name
        /// joins the Ort boxes of the AG Bel and AN Abl controls ending in 1 with " nach ": Ort
        /// values "A" and "B" give "A nach B", and an empty box leaves that side of " nach " bare.
        /// These boxes are read whichever tab is selected.
        /// </summary>
        private void cmdMicro_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AktMicro == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                if (string.IsNullOrEmpty(txtNr.Text))
                {
                    MessageBox.Show("Sie haben keinen gespeicherten Datensatz ausgewählt!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    string TourName = txtAGBelStrasseOrt1.Text + " nach " + txtANAblStrasseOrt1.Text;
                    frmAkt_Micro AktWindow = new frmAkt_Micro("Verm", txtNr.Text, "", TourName);
                    AktWindow.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmdOrdnerAG_Click(object sender, RoutedEventArgs e)
        {
            // pOrdner receives the text of txtNrAG as it stands, empty text included.
            pOrdner(txtNrAG.Text);
        }

        private void cmdOrdnerAN_Click(object sender, RoutedEventArgs e)
        {
            // Same as the AG button, with txtNrAN.
            pOrdner(txtNrAN.Text);
        }

        /// <summary>
        /// Opens the saved order's folder in Explorer, creating it first when it is missing. The
        /// path is lblPfadAuftrag's content with the order number appended directly, so the label
        /// must end with a path separator: "Base\" and "123" give "Base\123", while "Base" would
        /// give "Base123".
        /// </summary>
        private void cmdOrdnerAuftrag_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtNr.Text))
            {
                MessageBox.Show("Sie haben keinen gespeicherten Datensatz ausgewählt!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            var VermNr = txtNr.Text;
            var ShowDir = lblPfadAuftrag.Content.ToString() + VermNr;

            if (Directory.Exists(ShowDir))
            {
                System.Diagnostics.Process.Start("explorer.exe", ShowDir);
            }
            else
            {
                try
                {
                    // CreateDirectory also creates any missing parent folders; a failure there or
                    // in starting Explorer is shown as a message.
                    Directory.CreateDirectory(ShowDir);
                    System.Diagnostics.Process.Start("explorer.exe", ShowDir);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the folder for the value in txtDetailKW below lblPfadScheine's path, creating it
        /// when it is missing. An empty box opens the base path itself.
        /// </summary>
        private void cmdOrdnerScheine_Click(object sender, RoutedEventArgs e)
        {
            var VermKW = "";

            if (string.IsNullOrEmpty(txtDetailKW.Text))
            {
                VermKW = "";
            }
            else
            {
                VermKW = txtDetailKW.Text;
                // Windows treats "/" as a path separator, so an unreplaced "A/B" would point into
                // a nested folder B inside A; the replacement makes it the single folder "A_B".
                VermKW = VermKW.Replace("/", "_");
            }

            // Appended with no separator, as for the order folder, so the label's path must end
            // with one.
            var ShowDir = lblPfadScheine.Content.ToString() + VermKW;

            if (Directory.Exists(ShowDir))
            {
                System.Diagnostics.Process.Start("explorer.exe", ShowDir);
            }
            else
            {
                try
                {
                    Directory.CreateDirectory(ShowDir);
                    System.Diagnostics.Process.Start("explorer.exe", ShowDir);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens frmGlobalMaps with the AG, AG Bel, AN and AN Abl numbers when the GlobalMaps flag
        /// allows it. Any box that is exactly empty is sent as "0"; text made of spaces is passed
        /// on unchanged.
        /// </summary>
        private void cmdRoute_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ob der Zugriff zulässig ist.
                if (GlobalMaps == false)
                {
                    MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                var ID_AG = txtNrAG.Text;
                if (ID_AG == "") ID_AG = "0";
                var ID_AGBel = txtNrAGBel.Text;
                if (ID_AGBel == "") ID_AGBel = "0";
                var ID_AN = txtNrAN.Text;
                if (ID_AN == "") ID_AN = "0";
                var ID_ANAbl = txtNrANAbl.Text;
                if (ID_ANAbl == "") ID_ANAbl = "0";
                frmGlobalMaps windows = new frmGlobalMaps(ID_AG, ID_AGBel, ID_AN, ID_ANAbl);
                windows.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
