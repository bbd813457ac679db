/*
 * Edits the access entries of one address in the grid; only that address's rows are loaded, and
 * each new row gets the address number and the current user as creator.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Access data of one address (tblAdrZugang; lngRubrik = tblStammZugangRubrik.cntNr).</summary>
    public class frmAdrZugang : frmBasis
    {
        private readonly int Adr;

        public frmAdrZugang(string strAdrNr, string strMatchcode) : base("Zugänge - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblAdrZugang)e.NewItem;
                Neu.lngNrAdr = Adr;
                Neu.lngUserAngelegt = User;
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrZugang.Where(p => p.lngNrAdr == Adr));
        }
    }
}
