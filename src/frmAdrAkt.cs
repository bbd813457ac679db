/*
 * Edits the activities of one address in the grid, newest date first; each new row gets the
 * address, the current user, today's date and the current time.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Activities of one address (tblAdrAkt), newest first, edited in the grid.</summary>
    public class frmAdrAkt : frmBasis
    {
        private readonly int Adr;

        public frmAdrAkt(string strAdrNr, string strMatchcode) : base("Aktivitäten - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblAdrAkt)e.NewItem;
                Neu.lngNrAdr = Adr;
                Neu.lngUser = User;
                Neu.dateADatum = DateTime.Today;
                Neu.dateAZeit = DateTime.Now;
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            // Only dateADatum is sorted on, so activities of the same day have no fixed order
            // among themselves.
            return Track(Db.tblAdrAkt.Where(p => p.lngNrAdr == Adr).OrderByDescending(p => p.dateADatum));
        }
    }
}
