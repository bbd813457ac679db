/*
 * Loads the course infos through Track on the shared Db, sorted by strTitel, as soon as the
 * constructor calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammFBKursInfo, edited in the grid.</summary>
    public class frmStammFBKursInfo : frmBasis
    {
        public frmStammFBKursInfo() : base("Stammdaten - FB-Kursinfos", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammFBKursInfo.OrderBy(p => p.strTitel));
        }
    }
}
