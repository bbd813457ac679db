/*
 * Lists, read-only, the qryAdr_Dup rows for the passed area, street, country and postcode,
 * together with the current user, and opens an address window on double click.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Addresses that share street, country and postcode (qryAdr_Dup), read-only; a double click opens the address.</summary>
    public class frmAdr_Dup : frmBasis
    {
        private readonly string Bereich, Strasse, Land, PLZ;

        public frmAdr_Dup(string strBereich, string strStrasse, string strLand, string strPLZ) : base("Adressen - Dubletten", false)
        {
            Bereich = strBereich;
            Strasse = strStrasse;
            Land = strLand;
            PLZ = strPLZ;
            // Each double click on a row opens another non-modal frmAdr for that row's cntNr; a
            // double click with no row selected does nothing.
            dgDaten.MouseDoubleClick += (s, e) => { if (dgDaten.SelectedItem is qryAdr_Dup_Result Zeile) new frmAdr(Zeile.cntNr.ToString(), "Adr").Show(); };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAdr_Dup(User, Bereich, Strasse, Land, PLZ).ToList();
            }
        }
    }
}
