/*
 * Edits the notes of one address in the grid, giving each new row that address, today's date and
 * the current user, and after loading preselects the note whose number was passed.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Notes of one address (tblAdrBem), edited in the grid.</summary>
    public class frmAdrBem : frmBasis
    {
        private readonly int Adr;

        public frmAdrBem(string strAdrNr, string strMatchcode, string strBemNr) : base("Bemerkungen - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblAdrBem)e.NewItem;
                Neu.lngNrAdr = Adr;
                Neu.dateDatum = DateTime.Today;
                Neu.lngUser = User;
            };
            Fill();
            // A note number of 0 skips preselection; a number not among the rows selects nothing,
            // since FirstOrDefault returns null.
            int Bem = Nr(strBemNr);
            if (Bem != 0) dgDaten.SelectedItem = dgDaten.Items.OfType<tblAdrBem>().FirstOrDefault(p => p.cntNr == Bem);
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrBem.Where(p => p.lngNrAdr == Adr));
        }
    }
}
