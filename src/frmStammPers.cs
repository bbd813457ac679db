/*
 * Edits the staff sorted by strMatchcode. When given a staff number other than 0, it selects that
 * row and scrolls it into view.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: the staff (tblStammPers), edited in the grid; strPersNr ≠ "0" selects that row.</summary>
    public class frmStammPers : frmBasis
    {
        public frmStammPers(string strPersNr) : base("Stammdaten - Personal", true)
        {
            // Fill runs before the search because the search looks through the loaded grid items.
            Fill();
            int PersNr = Nr(strPersNr);
            if (PersNr != 0)
            {
                dgDaten.SelectedItem = dgDaten.Items.OfType<tblStammPers>().FirstOrDefault(p => p.cntNr == PersNr);
                if (dgDaten.SelectedItem != null) dgDaten.ScrollIntoView(dgDaten.SelectedItem);
            }
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammPers.OrderBy(p => p.strMatchcode));
        }
    }
}
