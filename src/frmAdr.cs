/*
 * Shows tblAdr in the editable grid, narrowed to one address when a number is given and to lending
 * addresses for the "AdrLeih" area; both filters can apply together. New rows get creation and
 * change time and the current user.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>The addresses (tblAdr), edited in the grid; one address when strAdrNr is set, the lending addresses for "AdrLeih".</summary>
    public class frmAdr : frmBasis
    {
        /// <summary>
        /// An Adr of 0 leaves LoadRows unfiltered by address.
        /// </summary>
        private readonly int Adr;
        private readonly string Bereich;

        public frmAdr(string strAdrNr, string strBereich) : base(strBereich == "AdrLeih" ? "Adressen - Leihverkehr" : "Adressen", true)
        {
            Adr = Nr(strAdrNr);
            Bereich = strBereich;
            dgDaten.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblAdr)e.NewItem;
                Neu.dateAng = Neu.dateAend = DateTime.Now;
                Neu.lngUserAngelegt = User;
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            IQueryable<tblAdr> q = Db.tblAdr;
            if (Adr != 0) q = q.Where(p => p.cntNr == Adr);
            if (Bereich == "AdrLeih")
            {
                // Leih holds each address number with at least one address type whose boolLeih is
                // true; a null boolLeih does not count.
                var Leih = from a in Db.tblAdrAdrArt
                           join s in Db.tblStammAdrArt on a.lngKuerzel equals s.cntNr
                           where s.boolLeih == true
                           select a.lngNrAdr;
                q = q.Where(p => Leih.Contains(p.cntNr));
            }
            return Track(q);
        }
    }
}
