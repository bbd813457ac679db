/*
 * Edits the course accounting rows of one address in the grid, with the passed Steuer-Nr., KD-Nr.
 * and Debitor-Nr. shown in a header label; each new row gets the address number.
 */
using System.Collections;
using System.Linq;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>Course accounting of one address (tblAdrFBFibu; lngNrBer1/2 = tblStammFBBer1/2.cntNr).</summary>
    public class frmAdrFBFibu : frmBasis
    {
        private readonly int Adr;

        public frmAdrFBFibu(string strAdrNr, string strMatchcode, string strSteuerNr, string strKDNr, string strDebitNr) : base("Fortbildung Fibu - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            // A null argument concatenates as an empty string, so the label still shows its
            // caption with nothing after it.
            pnlKopf.Children.Add(new Label { Content = "Steuer-Nr.: " + strSteuerNr + "   KD-Nr.: " + strKDNr + "   Debitor-Nr.: " + strDebitNr });
            dgDaten.InitializingNewItem += (s, e) => ((tblAdrFBFibu)e.NewItem).lngNrAdr = Adr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrFBFibu.Where(p => p.lngNrAdr == Adr));
        }
    }
}
