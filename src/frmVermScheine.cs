/*
 * Lists tblVermScheine rows, newest first: either all of them or, when strAdrNr gives a nonzero
 * number, only that address's rows. In the single-address mode the title gets the address
 * matchcode and new rows are tied to that address. A button or a double-click then hands back the
 * selected row's cntNr, strLSNr and memoBemerkung as gUeber1 to gUeber3.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Rental notes (tblVermScheine); for one address (strAdrNr ≠ "0") only its notes and the note picker (gUeber1-3).</summary>
    public class frmVermScheine : frmBasis
    {
        private readonly int AdrNr;

        public frmVermScheine(string strAdrNr) : base("Vermittlung - Scheine", true)
        {
            AdrNr = Nr(strAdrNr);
            if (AdrNr != 0)
            {
                PickerOwner();
                Title += " - " + Db.tblAdr.Where(a => a.cntNr == AdrNr).Select(a => a.strMatchcode).FirstOrDefault();
                dgDaten.InitializingNewItem += (s, e) => ((tblVermScheine)e.NewItem).lngNrAdr = AdrNr;
                pButton(pnlFuss, "Übernehmen", (s, e) => pUebernehmen());
                dgDaten.MouseDoubleClick += (s, e) => pUebernehmen();
            }
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            // With AdrNr 0 the first condition is true for every row, so no address filter
            // applies.
            return Track(Db.tblVermScheine.Where(p => AdrNr == 0 || p.lngNrAdr == AdrNr).OrderByDescending(p => p.cntNr));
        }

        private void pUebernehmen()
        {
            // With nothing selected, or with the grid's new-row placeholder, which is no
            // tblVermScheine, nothing is picked.
            if (!(dgDaten.SelectedItem is tblVermScheine Zeile)) return;
            Pick(("gUeber1", Zeile.cntNr.ToString()), ("gUeber2", Zeile.strLSNr), ("gUeber3", Zeile.memoBemerkung));
        }
    }
}
