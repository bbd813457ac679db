using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// Freight-brokerage orders (tblVerm, not archived), newest first; a double click opens one in
    /// frmVermDetail, "Neu" a new one.
    /// </summary>
    public class frmVerm : frmBasis
    {
        public frmVerm() : base("Vermittlung - Aufträge", true)
        {
            pButton(pnlKopf, "Neu", (s, e) => new frmVermDetail("0", "Übersicht", "").Show());
            dgDaten.MouseDoubleClick += (s, e) =>
            {
                if (dgDaten.SelectedItem is tblVerm Verm) new frmVermDetail(Verm.cntNr.ToString(), "Übersicht", "").Show();
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblVerm.Where(p => p.boolArchiv != true).OrderByDescending(p => p.cntNr));
        }
    }
}
