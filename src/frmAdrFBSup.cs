/*
 * Edits the supervision rows of one address in the upper grid and, in a second grid, the units of
 * whichever supervision row is selected. New supervision rows get the address; new units get the
 * selected row's number and today's date.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Supervision of one address (tblAdrFBSup); below it the units of the selected row (tblAdrFBSupEinh).</summary>
    public class frmAdrFBSup : frmBasis
    {
        private readonly int Adr;

        public frmAdrFBSup(string strAdrNr, string strMatchcode) : base("Fortbildung Supervision - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            DetailAnlegen();
            dgDaten.InitializingNewItem += (s, e) => ((tblAdrFBSup)e.NewItem).lngNrAdr = Adr;
            dgDetail.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblAdrFBSupEinh)e.NewItem;
                // A supervision row must be selected when a unit is added; with none, the cast
                // yields null and reading cntNr throws.
                Neu.lngNrSup = ((tblAdrFBSup)dgDaten.SelectedItem).cntNr;
                Neu.dateDatum = DateTime.Today;
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrFBSup.Where(p => p.lngNrAdr == Adr));
        }

        protected override IEnumerable LoadDetail(object Auswahl)
        {
            int Sup = ((tblAdrFBSup)Auswahl).cntNr;
            return Track(Db.tblAdrFBSupEinh.Where(p => p.lngNrSup == Sup));
        }
    }
}
