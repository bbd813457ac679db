/*
 * Edits the archive entries of one address in the grid, each new row getting that address and the
 * current calendar year as its archive year.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Archive entries of one address (tblAdrArch), edited in the grid.</summary>
    public class frmAdrArch : frmBasis
    {
        private readonly int Adr;

        public frmAdrArch(string strAdrNr, string strMatchcode) : base("Archiv - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblAdrArch)e.NewItem;
                Neu.lngNrAdr = Adr;
                // The year is taken when the row is created in the grid, not when it is saved.
                Neu.intArchivJahr = DateTime.Today.Year;
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrArch.Where(p => p.lngNrAdr == Adr));
        }
    }
}
