/*
 * Lists, read-only, the qryAdr_Geb rows for the current month and user, and opens the address on
 * double click. The month is read at each load, so reloading after a month change shows the new
 * month.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Birthdays of this month (qryAdr_Geb), read-only; a double click opens the address.</summary>
    public class frmAdr_Geb : frmBasis
    {
        public frmAdr_Geb() : base("Adressen - Geburtstage", false)
        {
            dgDaten.MouseDoubleClick += (s, e) => { if (dgDaten.SelectedItem is qryAdr_Geb_Result Zeile) new frmAdr(Zeile.cntNr.ToString(), "Adr").Show(); };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAdr_Geb(DateTime.Today.Month, User, null).ToList();
            }
        }
    }
}
