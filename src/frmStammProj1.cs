/*
 * Edits the projects, sorted by strProjekt, with the sub-projects of the selected project below,
 * sorted by strTitel. Both grids stamp new rows with the current user. Sub-projects also get the
 * selected project's cntNr, which is what LoadDetail filters on.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: the projects (tblStammProj1) with their sub-projects (tblStammProj2) below.</summary>
    public class frmStammProj1 : frmBasis
    {
        public frmStammProj1() : base("Stammdaten - Projekte", true)
        {
            DetailAnlegen();
            dgDaten.InitializingNewItem += (s, e) => ((tblStammProj1)e.NewItem).lngUser = User;
            dgDetail.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblStammProj2)e.NewItem;
                // Needs a project selected in the upper grid.
                Neu.lngProj1 = ((tblStammProj1)dgDaten.SelectedItem).cntNr;
                Neu.lngUser = User;
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammProj1.OrderBy(p => p.strProjekt));
        }

        protected override IEnumerable LoadDetail(object Auswahl)
        {
            int Proj1 = ((tblStammProj1)Auswahl).cntNr;
            return Track(Db.tblStammProj2.Where(p => p.lngProj1 == Proj1).OrderBy(p => p.strTitel));
        }
    }
}
