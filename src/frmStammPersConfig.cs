/*
 * Edits the settings rows of the user whose number comes from strUser. The list is filtered by
 * lngUser, and new rows get the same number, so they stay in this view.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: the settings of one user (tblStammPersConfig), edited in the grid.</summary>
    public class frmStammPersConfig : frmBasis
    {
        private readonly int UserNr;

        public frmStammPersConfig(string strUser, string strInfo) : base("Stammdaten - Benutzereinstellungen", true)
        {
            UserNr = Nr(strUser);
            dgDaten.InitializingNewItem += (s, e) => ((tblStammPersConfig)e.NewItem).lngUser = UserNr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammPersConfig.Where(p => p.lngUser == UserNr).OrderBy(p => p.strBeschreibung));
        }
    }
}
