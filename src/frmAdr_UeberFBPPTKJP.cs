using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// Addresses with their PPT/KJP data (qryAdr_UeberFBPPTKJP). Opened with "Ueber" it is a picker: a double
    /// click or "Übernehmen" hands the address back as gAdrNr1/gAdrMatchcode.
    /// </summary>
    public class frmAdr_UeberFBPPTKJP : frmBasis
    {
        private readonly string Vorg;

        public frmAdr_UeberFBPPTKJP(string strVorg) : base("Adressen - PPT/KJP", false)
        {
            Vorg = strVorg;
            if (Vorg == "Ueber")
            {
                PickerOwner();
                pButton(pnlFuss, "Übernehmen", (s, e) => pUebernehmen());
                dgDaten.MouseDoubleClick += (s, e) => pUebernehmen();
            }
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryAdr_UeberFBPPTKJP(Vorg, false, null, false, false, false, null, false, false, false, null, false, false, false, false, false, User).ToList();
            }
        }

        private void pUebernehmen()
        {
            if (!(dgDaten.SelectedItem is qryAdr_UeberFBPPTKJP_Result Zeile)) return;
            Pick(("gAdrNr1", Zeile.cntNr.ToString()), ("gAdrNr2", ""), ("gAdrMatchcode", Zeile.strMatchcode));
        }
    }
}
