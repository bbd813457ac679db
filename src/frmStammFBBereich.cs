/*
 * Edits the areas, sorted by strKuerzel, in the upper grid and the sub-areas of the selected area
 * below, both read through Track on the shared Db.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data FB: the areas (tblStammFBBer1) with their sub-areas (tblStammFBBer2) below.</summary>
    public class frmStammFBBereich : frmBasis
    {
        public frmStammFBBereich() : base("Stammdaten - FB-Bereiche", true)
        {
            DetailAnlegen();
            // A new sub-area takes the selected area's cntNr as lngNr, the key LoadDetail filters
            // on, so an area must be selected first.
            dgDetail.InitializingNewItem += (s, e) => ((tblStammFBBer2)e.NewItem).lngNr = ((tblStammFBBer1)dgDaten.SelectedItem).cntNr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammFBBer1.OrderBy(p => p.strKuerzel));
        }

        protected override IEnumerable LoadDetail(object Auswahl)
        {
            int Ber1 = ((tblStammFBBer1)Auswahl).cntNr;
            return Track(Db.tblStammFBBer2.Where(p => p.lngNr == Ber1).OrderBy(p => p.strKuerzel));
        }
    }
}
