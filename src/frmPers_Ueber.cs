/*
 * The constructor wires the Übernehmen button and a double click on the grid to one handler and
 * then loads the rows. The handler hands the selected person back through Pick.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Staff picker: lists qryPers_Ueber; a double click or "Übernehmen" hands the chosen person back as gPersNr/gPersMatchcode.</summary>
    public class frmPers_Ueber : frmBasis
    {
        public frmPers_Ueber() : base("Personal - Auswahl", false)
        {
            PickerOwner();
            pButton(pnlFuss, "Übernehmen", (s, e) => pUebernehmen());
            dgDaten.MouseDoubleClick += (s, e) => pUebernehmen();
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                // ToList runs the query while the context is still open; the using block disposes
                // it on return.
                return db.qryPers_Ueber(null).ToList();
            }
        }

        private void pUebernehmen()
        {
            // With no row selected the type test fails and nothing is passed back.
            if (!(dgDaten.SelectedItem is qryPers_Ueber_Result Zeile)) return;
            Pick(("gPersNr", Zeile.cntNr.ToString()), ("gPersMatchcode", Zeile.strMatchcode));
        }
    }
}
