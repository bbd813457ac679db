/*
 * Shows protocols in the upper grid and the addresses of the selected protocol below it, both read
 * through Track on the shared Db. New rows in either grid get their defaults from
 * InitializingNewItem handlers, which are attached before Fill loads the data.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Protocols (tblProt; strProtNr ≠ "0" shows only that one) with their addresses (tblProtAdr) below.</summary>
    public class frmProt : frmBasis
    {
        private readonly int ProtNr;

        public frmProt(string strProtNr) : base("Protokolle", true)
        {
            // A ProtNr of 0 lifts the filter in LoadRows, so every protocol is listed.
            ProtNr = Nr(strProtNr);
            DetailAnlegen();
            dgDaten.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblProt)e.NewItem;
                Neu.lngUser = User;
                Neu.dateADatum = DateTime.Today;
            };
            dgDetail.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblProtAdr)e.NewItem;
                // Links the new address row to the protocol selected above, which is the key
                // LoadDetail filters on, so a protocol must be selected first.
                Neu.lngNrProt = ((tblProt)dgDaten.SelectedItem).cntNr;
                Neu.lngNrAdrAP = 0;
                Neu.strBereich = "Adr";
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblProt.Where(p => ProtNr == 0 || p.cntNr == ProtNr).OrderByDescending(p => p.dateADatum));
        }

        protected override IEnumerable LoadDetail(object Auswahl)
        {
            int Prot = ((tblProt)Auswahl).cntNr;
            return Track(Db.tblProtAdr.Where(p => p.lngNrProt == Prot));
        }
    }
}
