/*
 * Shows a read-only grid of certificates from qryAdr_ZertListe for the current user.
 * Double-clicking a row opens frmAdr on that row's cntNr in mode "Adr".
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Certificates of all addresses (qryAdr_ZertListe), read-only; a double click opens the address.</summary>
    public class frmAdr_ZertListe : frmBasis
    {
        public frmAdr_ZertListe() : base("Adressen - Zertifikate", false)
        {
            dgDaten.MouseDoubleClick += (s, e) => { if (dgDaten.SelectedItem is qryAdr_ZertListe_Result Zeile) new frmAdr(Zeile.cntNr.ToString(), "Adr").Show(); };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                // ToList materializes the rows before the context is disposed at the end of the
                // using block.
                return db.qryAdr_ZertListe(User).ToList();
            }
        }
    }
}
