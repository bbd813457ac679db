using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>
    /// The helpers of frmVermDetail: combo lists, field states, resets, week date, sums, view and folders.
    /// </summary>
    public partial class frmVermDetail : Window
    {
        private void pCenterWindowOnScreen()
        {
            double ScreenWidth = System.Windows.SystemParameters.PrimaryScreenWidth;
            double ScreenHeight = System.Windows.SystemParameters.PrimaryScreenHeight;
            double WindowWidth = this.Width;
            double WindowHeight = this.Height;
            this.Left = (ScreenWidth / 2) - (WindowWidth / 2);
            this.Top = (ScreenHeight / 2) - (WindowHeight / 2);
        }

        /// <summary>
        /// Fills the lists: matchcodes (favourites of FavUser), units, VAT rows in cntNr order, article titles, status.
        /// </summary>
        private void pCBOFill()
        {
            using (EntitiesString = new EvdaTroEntities())
            {
                pCBO(EntitiesString.qryCBOMatchcode(User, FavUser).ToList(), "Matchcode", "lngNrAdr",
                    cboAGMatchcode1, cboAGMatchcode2, cboSpedMatchcode1, cboSpedMatchcode2, cboANMatchcode1, cboANMatchcode2);
                pCBO(EntitiesString.tblStammEinheit.OrderBy(p => p.strTitel).ToList(), "strTitel", "cntNr",
                    cboAGPreis1, cboAGGew1, cboSpedPreis1, cboSpedGew1, cboANPreis1, cboANGew1, cboAGPreis2, cboAGGew2,
                    cboSpedPreis2, cboSpedGew2, cboANPreis2, cboANGew2, cboAGArtEinheit2, cboSpedArtEinheit2, cboANArtEinheit2);
                pCBO(EntitiesString.tblStammMwSt.OrderBy(p => p.cntNr).ToList(), "decSatz", "cntNr",
                    cboAGMwSt2, cboSpedMwSt2, cboANMwSt2, cboAGArtMwSt2, cboSpedArtMwSt2, cboANArtMwSt2);
                pCBO(EntitiesString.tblStammArtikel.Select(p => p.strTitel1).Distinct().OrderBy(p => p).ToList(), "", "",
                    cboAGArtBez2, cboSpedArtBez2, cboANArtBez2);
                pCBO(EntitiesString.tblStammStatus.OrderBy(p => p.cntNr).ToList(), "strTitel", "cntNr", cboDetailStatus);
            }
        }

        private static void pCBO(IEnumerable Liste, string Anzeige, string Wert, params ComboBox[] Boxen)
        {
            foreach (ComboBox Box in Boxen)
            {
                Box.ItemsSource = Liste;
                Box.DisplayMemberPath = Anzeige;
                Box.SelectedValuePath = Wert;
            }
        }

        /// <summary>The views; their order is that of the tabs.</summary>
        private void pCBOFillStart()
        {
            cboAnsicht.ItemsSource = new[] { "Übersicht", "Auftraggeber", "Spedition", "Abnehmer" };
        }

        /// <summary>Browse state: the order's fields are locked, New/Edit/Delete follow the rights.</summary>
        private void pFelderDisabled()
        {
            pFelder(false);
            lblNeu.Visibility = Visibility.Hidden;
            lblAendern.Visibility = Visibility.Hidden;
            cmdDSSave.IsEnabled = false;
            cmdDSUndo.IsEnabled = false;
            cmdDSNeu.IsEnabled = DSAdd;
            cmdDSEdit.IsEnabled = DSEdit;
            cmdDSDel.IsEnabled = DSDel;
            cmdPrint.IsEnabled = true;
            cmdRefresh.IsEnabled = true;
            cmdClose.IsEnabled = true;
            cboAnsicht.IsEnabled = true;
            foreach (TabItem Tab in Tabs.Items) Tab.IsEnabled = true;
        }

        /// <summary>Edit state: fields open, only Save and Undo; the view stays, so the set being edited is the one saved.</summary>
        private void pFelderEnabled()
        {
            pFelder(true);
            cmdDSSave.IsEnabled = true;
            cmdDSUndo.IsEnabled = true;
            cmdDSNeu.IsEnabled = false;
            cmdDSEdit.IsEnabled = false;
            cmdDSDel.IsEnabled = false;
            cmdPrint.IsEnabled = false;
            cmdRefresh.IsEnabled = false;
            cmdClose.IsEnabled = false;
            cboAnsicht.IsEnabled = false;
            foreach (TabItem Tab in Tabs.Items) Tab.IsEnabled = Tab.IsSelected;
        }

        private void pFelder(bool Offen)
        {
            pFelderAlle(this, c =>
            {
                if (c is TextBox t) t.IsReadOnly = !Offen;
                else if (c is ComboBox || c is CheckBox || c is DatePicker) c.IsEnabled = Offen;
            });
        }

        /// <summary>Empties the order (new order or undo of an unsaved one); "0" marks "no address".</summary>
        private void pFelderReset()
        {
            DataContext = null;
            pFelderAlle(this, pLeeren);
            txtNr.Text = "";
            txtNrAG.Text = "0";
            txtNrAGBel.Text = "0";
            txtNrSped.Text = "0";
            txtNrAN.Text = "0";
            txtNrANAbl.Text = "0";
            cboAGBelMatchcode1.ItemsSource = cboAGBelMatchcode2.ItemsSource = cboANAblMatchcode1.ItemsSource = cboANAblMatchcode2.ItemsSource = null;
            cboDetailAVVKD.ItemsSource = null;
            dgAGArt2.ItemsSource = dgSpedArt2.ItemsSource = dgANArt2.ItemsSource = null;
        }

        /// <summary>Item buttons: while an item panel is open only Save and Undo work.</summary>
        private void pArtFelderDisabled()
        {
            bool Offen = AGArtikel.Visibility == Visibility.Visible || SpedArtikel.Visibility == Visibility.Visible || ANArtikel.Visibility == Visibility.Visible;
            foreach (Button Knopf in new[] { cmdDSFArt, cmdDS1BArt, cmdDS1VArt, cmdDSLArt, cmdDSNeuArt, cmdDSEditArt, cmdDSDelArt })
            {
                Knopf.IsEnabled = !Offen;
            }
            cmdDSSaveArt.IsEnabled = Offen;
            cmdDSUndoArt.IsEnabled = Offen;
        }

        /// <summary>After an item is saved or undone: the order's browse state and the item buttons again.</summary>
        private void pArtFelderEnabled()
        {
            pFelderDisabled();
            pArtFelderDisabled();
        }

        private void pFelderResetArt()
        {
            txtNrArt.Text = "";
            pFelderAlle(AGArtikel, pLeeren);
            pFelderAlle(SpedArtikel, pLeeren);
            pFelderAlle(ANArtikel, pLeeren);
        }

        /// <summary>Runs Tun on every control below Wurzel but the view combo, the PDF switch and the item panels.</summary>
        private void pFelderAlle(DependencyObject Wurzel, Action<Control> Tun)
        {
            foreach (object Kind in LogicalTreeHelper.GetChildren(Wurzel))
            {
                if (Kind == cboAnsicht || Kind == chkPrintPDF || Kind == AGArtikel || Kind == SpedArtikel || Kind == ANArtikel) continue;
                if (Kind is Control c) Tun(c);
                if (Kind is DependencyObject d) pFelderAlle(d, Tun);
            }
        }

        private static void pLeeren(Control c)
        {
            if (c is TextBox t) t.Text = "";
            else if (c is ComboBox Box) { Box.SelectedIndex = -1; Box.Text = ""; }
            else if (c is CheckBox k) k.IsChecked = false;
            else if (c is DatePicker d) d.SelectedDate = null;
        }

        /// <summary>txtKWDate1 = Monday of the week in txtDetailKW ("KW/Jahr", e.g. "12/2024"); empty if it is no such week.</summary>
        private void pSetKWDate()
        {
            txtKWDate1.Text = basAbfragen.gKWDatum(txtDetailKW.Text);
        }

        /// <summary>The view chosen in cboAnsicht (the tabs follow it by binding); reloads the item grids.</summary>
        private void pTabChanged()
        {
            AnsichtSave = cboAnsicht.Text;
            dgDatenFillArt();
        }

        /// <summary>
        /// Price × quantity, the quantity converted into the price's unit by tblStammEinheit.decVorgGewicht
        /// (the unit's size; 0 or none counts as 1). An empty quantity unit means the price's unit. Rounded to cents.
        /// </summary>
        private decimal pSumme(string Preis, string PreisEinh, string Menge, string MengeEinh)
        {
            decimal Summe = Convert.ToDecimal(Preis) * Convert.ToDecimal(Menge);
            if (MengeEinh != "" && MengeEinh != PreisEinh)
            {
                using (var db = new EvdaTroEntities())
                {
                    decimal? FaktorMenge = db.tblStammEinheit.Where(p => p.strTitel == MengeEinh).Select(p => p.decVorgGewicht).FirstOrDefault();
                    decimal? FaktorPreis = db.tblStammEinheit.Where(p => p.strTitel == PreisEinh).Select(p => p.decVorgGewicht).FirstOrDefault();
                    Summe = Summe * (FaktorMenge > 0 ? FaktorMenge.Value : 1) / (FaktorPreis > 0 ? FaktorPreis.Value : 1);
                }
            }
            return Math.Round(Summe, 2);
        }

        /// <summary>Opens the folder of the address (path "Ablage Adresse" + matchcode), made if missing.</summary>
        private void pOrdner(string AdrNr)
        {
            int ID = string.IsNullOrEmpty(AdrNr) ? 0 : Convert.ToInt32(AdrNr);
            string Matchcode;
            using (EntitiesString = new EvdaTroEntities())
            {
                Matchcode = EntitiesString.tblAdr.Where(p => p.cntNr == ID).Select(p => p.strMatchcode).FirstOrDefault();
            }
            if (string.IsNullOrEmpty(Matchcode))
            {
                MessageBox.Show("Sie haben keine Adresse ausgewählt!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            var ShowDir = lblPfadAdr.Content.ToString() + Matchcode;
            try
            {
                if (!Directory.Exists(ShowDir)) Directory.CreateDirectory(ShowDir);
                Process.Start("explorer.exe", ShowDir);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
