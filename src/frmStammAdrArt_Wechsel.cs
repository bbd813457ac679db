/*
 * Moves addresses from one address type to another in tblAdrAdrArt. LoadRows fills both combo
 * boxes and the grid with the same sorted list of types. The Wechseln button reads the two
 * selected numbers, asks for confirmation, then rewrites the link rows in a context of its own and
 * stores them with a single SaveChanges.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>Moves every address of one address type (tblAdrAdrArt.lngKuerzel "von") to another ("nach").</summary>
    public class frmStammAdrArt_Wechsel : frmBasis
    {
        private readonly ComboBox cboVon, cboNach;

        public frmStammAdrArt_Wechsel() : base("Stammdaten - Adressenart wechseln", false)
        {
            cboVon = new ComboBox { Width = 150, DisplayMemberPath = "strAdressenart", SelectedValuePath = "cntNr" };
            cboNach = new ComboBox { Width = 150, DisplayMemberPath = "strAdressenart", SelectedValuePath = "cntNr" };
            pnlKopf.Children.Add(new Label { Content = "von:" });
            pnlKopf.Children.Add(cboVon);
            pnlKopf.Children.Add(new Label { Content = "nach:" });
            pnlKopf.Children.Add(cboNach);
            pButton(pnlKopf, "Wechseln", (s, e) => pWechseln());
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                List<tblStammAdrArt> Arten = db.tblStammAdrArt.OrderBy(p => p.strAdressenart).ToList();
                cboVon.ItemsSource = Arten;
                cboNach.ItemsSource = Arten;
                return Arten;
            }
        }

        private void pWechseln()
        {
            try
            {
                // Stops when either box has no selection or both name the same type; SelectedValue
                // is cntNr through SelectedValuePath.
                if (!(cboVon.SelectedValue is int Von) || !(cboNach.SelectedValue is int Nach) || Von == Nach) return;
                if (MessageBox.Show("Adressenart \"" + cboVon.Text + "\" in \"" + cboNach.Text + "\" wechseln?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes) return;
                using (var ef = new EvdaTroEntities())
                {
                    var Zeilen = ef.tblAdrAdrArt.Where(p => p.lngKuerzel == Von).ToList();
                    // Addresses that already carry the target type; the set keeps an address from
                    // getting a second link of that type.
                    var MitNach = new HashSet<int>(ef.tblAdrAdrArt.Where(p => p.lngKuerzel == Nach).Select(p => p.lngNrAdr));
                    foreach (var Zeile in Zeilen)
                    {
                        // Add returns false for an address already in the set, so that row is
                        // deleted instead of retyped. For example, address 7, linked to both
                        // types, loses its von row, while address 8, linked only to von, is
                        // switched and joins the set.
                        if (MitNach.Add(Zeile.lngNrAdr)) Zeile.lngKuerzel = Nach;
                        else ef.tblAdrAdrArt.Remove(Zeile);
                    }
                    ef.SaveChanges();
                    // The count includes switched and deleted rows alike.
                    MessageBox.Show(Zeilen.Count + " Adressen gewechselt.", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
