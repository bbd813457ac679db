using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data FB: the course dates (tblStammFBTerm), edited in the grid.</summary>
    public class frmStammFBTerm : frmBasis
    {
        public frmStammFBTerm() : base("Stammdaten - FB-Termine", true)
        {
            dgDaten.InitializingNewItem += (s, e) => ((tblStammFBTerm)e.NewItem).dateDatum = DateTime.Today;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammFBTerm.OrderByDescending(p => p.dateDatum));
        }
    }
}
