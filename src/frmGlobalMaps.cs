using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>
    /// Up to four addresses (AG, AG loading site, AN, AN unloading site) shown on Google Maps in the default browser.
    /// </summary>
    public class frmGlobalMaps : frmBasis
    {
        public class Ort
        {
            public string Rolle { get; set; }
            public string strMatchcode { get; set; }
            public string strStrasse { get; set; }
            public string strStrassePLZ { get; set; }
            public string strStrasseOrt { get; set; }
            public string strStrasseLand { get; set; }
        }

        private static readonly string[] Rollen = { "Auftraggeber", "Beladestelle", "Auftragnehmer", "Abladestelle" };
        private readonly int[] Slots;
        private readonly TextBox txtAdresse;

        public frmGlobalMaps(string strAG, string strAGBel, string strAN, string strANAbl) : base("Google Maps", false)
        {
            Slots = new[] { Nr(strAG), Nr(strAGBel), Nr(strAN), Nr(strANAbl) };
            txtAdresse = new TextBox { Width = 400 };
            pnlKopf.Children.Add(new Label { Content = "Adresse:" });
            pnlKopf.Children.Add(txtAdresse);
            pButton(pnlKopf, "Karte", (s, e) => pStart("https://www.google.com/maps/search/?api=1&query=" + Uri.EscapeDataString(txtAdresse.Text)));
            pButton(pnlKopf, "Route", (s, e) => pRoute());
            dgDaten.SelectionChanged += (s, e) => { if (dgDaten.SelectedItem is Ort o) txtAdresse.Text = pAdresse(o); };
            Fill();
            if (dgDaten.ItemsSource is List<Ort> Liste && Liste.Count > 0) txtAdresse.Text = pAdresse(Liste[0]);
        }

        protected override IEnumerable LoadRows()
        {
            var Liste = new List<Ort>();
            using (var db = new EvdaTroEntities())
            {
                for (int i = 0; i < 4; i++)
                {
                    int n = Slots[i];
                    if (n == 0) continue;
                    Ort o = i % 2 == 0
                        ? db.tblAdr.Where(p => p.cntNr == n).Select(p => new Ort { strMatchcode = p.strMatchcode, strStrasse = p.strStrasse, strStrassePLZ = p.strStrassePLZ, strStrasseOrt = p.strStrasseOrt, strStrasseLand = p.strStrasseLand }).FirstOrDefault()
                        : db.tblAdrAP.Where(p => p.cntNr == n).Select(p => new Ort { strMatchcode = p.strMatchcode, strStrasse = p.strStrasse, strStrassePLZ = p.strStrassePLZ, strStrasseOrt = p.strStrasseOrt, strStrasseLand = p.strStrasseLand }).FirstOrDefault();
                    if (o == null) continue;
                    o.Rolle = Rollen[i];
                    Liste.Add(o);
                }
            }
            return Liste;
        }

        private static string pAdresse(Ort o) => o.strStrasse + ", " + o.strStrassePLZ + " " + o.strStrasseOrt;

        private void pRoute()
        {
            var Liste = dgDaten.ItemsSource as List<Ort>;
            if (Liste == null || Liste.Count < 2)
            {
                MessageBox.Show("Für eine Route sind mindestens zwei Adressen nötig!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            pStart("https://www.google.com/maps/dir/" + string.Join("/", Liste.Select(o => Uri.EscapeDataString(pAdresse(o)))));
        }

        private void pStart(string Url)
        {
            try
            {
                Process.Start(new ProcessStartInfo(Url) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
