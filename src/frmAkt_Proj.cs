/*
 * Lists the current user's activities for the project number passed in, via qryAkt_Proj. A double
 * click opens frmAkt for the row, a null address or contact becoming "0".
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// The user's activities of a project (qryAkt_Proj; 888888888 = all projects); a double click opens the activity.
    /// </summary>
    public class frmAkt_Proj : frmBasis
    {
        /// <summary>
        /// Parsed once in the constructor and passed as the fourth query argument on every load.
        /// </summary>
        private readonly int Proj1;

        public frmAkt_Proj(string strProj1) : base("Aktivitäten - Projekte", false)
        {
            Proj1 = Nr(strProj1);
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                if (dgDaten.SelectedItem is qryAkt_Proj_Result z) new frmAkt((z.lngNrAdr ?? 0).ToString(), (z.lngNrAdrAP ?? 0).ToString(), z.cntNr.ToString(), "", "", "", "0").Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAkt_Proj(null, User, null, Proj1, null, null).ToList();
            }
        }
    }
}
