/*
 * Edits brokerage invoices in the master grid and the selected invoice's positions in the detail
 * grid. A new invoice row gets type "RE", today's date and area "Verm". These are the same type
 * and area that LoadRows filters on, so the new row still appears after a reload. A new position
 * row takes the cntNr of the invoice selected above it.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Billing: the invoices (tblFaktura, RE, brokerage) with their positions (tblFakturaPos) below, edited in the grids.</summary>
    public class frmVermFakturaRE : frmBasis
    {
        public frmVermFakturaRE() : base("Vermittlung - Rechnungen", true)
        {
            DetailAnlegen();
            dgDaten.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblFaktura)e.NewItem;
                Neu.strBelegArt = "RE";
                Neu.dateBelegDatum = DateTime.Today;
                Neu.strBereich = "Verm";
            };
            // This needs an invoice selected in dgDaten, because SelectedItem is cast and read
            // directly.
            dgDetail.InitializingNewItem += (s, e) => ((tblFakturaPos)e.NewItem).lngNrBeleg = ((tblFaktura)dgDaten.SelectedItem).cntNr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            // Newest invoices come first, by descending cntNr.
            return Track(Db.tblFaktura.Where(p => p.strBelegArt == "RE" && p.strBereich == "Verm").OrderByDescending(p => p.cntNr));
        }

        protected override IEnumerable LoadDetail(object Auswahl)
        {
            int Beleg = ((tblFaktura)Auswahl).cntNr;
            return Track(Db.tblFakturaPos.Where(p => p.lngNrBeleg == Beleg).OrderBy(p => p.intPos));
        }
    }
}
