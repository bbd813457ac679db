/*
 * Edits the articles sorted by strArtNr. In picker mode, Übernehmen and a double click hand the
 * selected article's number and strTitel1 to Pick. After loading, a given article number is
 * selected and scrolled into view.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: the articles (tblStammArtikel); with strModus "Ueber" also the article picker (gUeber1, gUeber2).</summary>
    public class frmStammArtikel : frmBasis
    {
        public frmStammArtikel(string strArtNr, string strModus) : base("Stammdaten - Artikel", true)
        {
            if (strModus == "Ueber")
            {
                PickerOwner();
                pButton(pnlFuss, "Übernehmen", (s, e) => pUebernehmen());
                dgDaten.MouseDoubleClick += (s, e) => pUebernehmen();
            }
            Fill();
            // Selection has to follow Fill, since it searches the loaded grid items; an unknown
            // number leaves no row selected.
            if (strArtNr != "")
            {
                dgDaten.SelectedItem = dgDaten.Items.OfType<tblStammArtikel>().FirstOrDefault(p => p.strArtNr == strArtNr);
                if (dgDaten.SelectedItem != null) dgDaten.ScrollIntoView(dgDaten.SelectedItem);
            }
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammArtikel.OrderBy(p => p.strArtNr));
        }

        private void pUebernehmen()
        {
            if (!(dgDaten.SelectedItem is tblStammArtikel Zeile)) return;
            Pick(("gUeber1", Zeile.strArtNr), ("gUeber2", Zeile.strTitel1));
        }
    }
}
