/*
 * Lists, read-only, the qryAdr_ListeAusw rows, passing a fixed string, the current user twice and
 * 0, through a context disposed once ToList has read them.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>The user's serial-letter selection (qryAdr_ListeAusw, as frmAkt_WordSer reads it), read-only.</summary>
    public class frmAdr_ListeAusw : frmBasis
    {
        public frmAdr_ListeAusw() : base("Adressen - Liste Auswahl", false)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAdr_ListeAusw("YYYYYYYYY", User, User, 0).ToList();
            }
        }
    }
}
