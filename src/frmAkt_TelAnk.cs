using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// Incoming calls of the user (qryAkt_TelAnk); a double click opens a new activity for the caller.
    /// </summary>
    public class frmAkt_TelAnk : frmBasis
    {
        public frmAkt_TelAnk() : base("Telefon - Anrufe", false)
        {
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                if (dgDaten.SelectedItem is qryAkt_TelAnk_Result z) new frmAkt(z.lngNrAdr.ToString(), z.lngNrAdrAP.ToString(), "0", "Neu", "", "", "0").Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAkt_TelAnk(User).ToList();
            }
        }
    }
}
