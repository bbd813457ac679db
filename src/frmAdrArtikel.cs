/*
 * Edits one customer's article prices in the grid and lets the user hand a selected price row to
 * the calling form. Picking looks up the row's article and, if it has an article number, passes
 * article number and title, the row's own title and its price through Pick, tagged with a field
 * name chosen by the mode.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows;

namespace CalreVio
{
    /// <summary>Article prices of one customer (tblStammArtikelAdrPreis), edited in the grid; a double click or "Übernehmen" hands a row whose article exists to frmVermDetail.</summary>
    public class frmAdrArtikel : frmBasis
    {
        private readonly int Adr;
        private readonly string Modus;

        public frmAdrArtikel(string strAdrNr, string strMatchcode, string strModus) : base("Artikelpreise - " + strMatchcode, true)
        {
            PickerOwner();
            Adr = AdrFilter(strAdrNr);
            Modus = strModus;
            dgDaten.InitializingNewItem += (s, e) => ((tblStammArtikelAdrPreis)e.NewItem).lngNrAdr = Adr;
            pButton(pnlFuss, "Übernehmen", (s, e) => pUebernehmen());
            dgDaten.MouseDoubleClick += (s, e) => pUebernehmen();
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammArtikelAdrPreis.Where(p => p.lngNrAdr == Adr));
        }

        private void pUebernehmen()
        {
            if (!(dgDaten.SelectedItem is tblStammArtikelAdrPreis Zeile)) return;
            try
            {
                // No article matching lngNrArt gives null, which the check below turns into a
                // silent return; a null price makes gUeber4 null.
                var Artikel = Db.tblStammArtikel.FirstOrDefault(p => p.cntNr == Zeile.lngNrArt);
                // frmVermDetail takes only a pick with an article number.
                if (string.IsNullOrEmpty(Artikel?.strArtNr)) return;
                // Mode "UeberAG" tags the pick ArtikelAdrAG; any other mode, null included, tags
                // it ArtikelAdrAN.
                Pick(("gFeld", Modus == "UeberAG" ? "ArtikelAdrAG" : "ArtikelAdrAN"),
                     ("gUeber1", Artikel.strArtNr),
                     ("gUeber2", Artikel.strTitel1),
                     ("gUeber3", Zeile.strTitel1),
                     ("gUeber4", Zeile.decPreis?.ToString()),
                     ("gUeber5", ""));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
