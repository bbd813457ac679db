/*
 * Edits the workstation settings of one user. Rows are filtered by lngUser, and a new row takes
 * that user's number and the name of the computer it is created on.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: the workstation settings of one user (tblStammPersConfigOut), edited in the grid.</summary>
    public class frmStammPersConfigOut : frmBasis
    {
        private readonly int UserNr;

        public frmStammPersConfigOut(string strUser, string strInfo) : base("Stammdaten - Arbeitsplatzeinstellungen", true)
        {
            UserNr = Nr(strUser);
            dgDaten.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblStammPersConfigOut)e.NewItem;
                Neu.lngUser = UserNr;
                // Environment.MachineName is the local computer name, so a row added here records
                // the station that added it.
                Neu.strStation = Environment.MachineName;
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammPersConfigOut.Where(p => p.lngUser == UserNr).OrderBy(p => p.strBeschreibung));
        }
    }
}
