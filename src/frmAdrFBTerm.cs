/*
 * Edits the course dates of one participant in the grid; the title joins matchcode, last name and
 * first name, and new rows get only the address number, leaving lngNrBer1 and lngNrTerm to the
 * user.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Course dates of one participant (tblAdrFBTerm; lngNrBer1/lngNrTerm must be entered).</summary>
    public class frmAdrFBTerm : frmBasis
    {
        private readonly int Adr;

        public frmAdrFBTerm(string strAdrNr, string strMatchcode, string strNachname, string strVorname)
            : base("Fortbildung Termine - " + strMatchcode + " - " + strNachname + ", " + strVorname, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) => ((tblAdrFBTerm)e.NewItem).lngNrAdr = Adr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrFBTerm.Where(p => p.lngNrAdr == Adr));
        }
    }
}
