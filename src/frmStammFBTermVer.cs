using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>FB: the lecturer contracts of the course dates (tblStammFBTermDoz), edited in the grid.</summary>
    public class frmStammFBTermVer : frmBasis
    {
        public frmStammFBTermVer() : base("FB - Dozentenverträge", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammFBTermDoz.OrderByDescending(p => p.lngNrTerm));
        }
    }
}
