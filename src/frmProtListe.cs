/*
 * Lists the current user's protocols from qryProt. A double click opens the chosen one in frmProt
 * by its number, which limits that form to the one protocol.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Protocol list (qryProt) of the user; a double click opens the protocol.</summary>
    public class frmProtListe : frmBasis
    {
        public frmProtListe() : base("Protokolle - Liste", false)
        {
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                if (dgDaten.SelectedItem is qryProt_Result Zeile) new frmProt(Zeile.cntNr.ToString()).Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                // The result is materialized before the context is disposed.
                return db.qryProt(null, null, User, null).ToList();
            }
        }
    }
}
