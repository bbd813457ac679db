/*
 * Lists, read-only, the qryAdr_Gesp rows for the current user, through a context opened for each
 * load; a double click on a row opens another frmAdr for its cntNr.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Blocked addresses (qryAdr_Gesp), read-only; a double click opens the address.</summary>
    public class frmAdr_Gesp : frmBasis
    {
        public frmAdr_Gesp() : base("Adressen - Gesperrt", false)
        {
            dgDaten.MouseDoubleClick += (s, e) => { if (dgDaten.SelectedItem is qryAdr_Gesp_Result Zeile) new frmAdr(Zeile.cntNr.ToString(), "Adr").Show(); };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAdr_Gesp(User, null).ToList();
            }
        }
    }
}
