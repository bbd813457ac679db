/*
 * Edits the contact persons of one address in the grid, giving each new row that address, the
 * creation time and the current user, and after loading preselects the contact person whose number
 * was passed.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Contact persons of one address (tblAdrAP), edited in the grid.</summary>
    public class frmAdrAP : frmBasis
    {
        private readonly int Adr;

        public frmAdrAP(string strAdrNr, string strMatchcode, string strAPNr) : base("Ansprechpartner - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            dgDaten.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblAdrAP)e.NewItem;
                Neu.lngNrAdr = Adr;
                Neu.dateAng = DateTime.Now;
                Neu.lngUserAngelegt = User;
            };
            Fill();
            // An AP number of 0 skips preselection; a number not among the loaded rows selects
            // nothing, because FirstOrDefault returns null.
            int AP = Nr(strAPNr);
            if (AP != 0) dgDaten.SelectedItem = dgDaten.Items.OfType<tblAdrAP>().FirstOrDefault(p => p.cntNr == AP);
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrAP.Where(p => p.lngNrAdr == Adr));
        }
    }
}
