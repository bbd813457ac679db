/*
 * Shows qryAdr_Ueber rows for the text typed in the header box, reloading on Return. When opened
 * with "XXXXXXXXX" in place of a search text, it also lets the user pick a row by double click or
 * "Übernehmen", handing address number, the row's cntNr for area "AP", matchcode and area to Pick.
 */
using System.Collections;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace CalreVio
{
    /// <summary>
    /// Address picker: lists qryAdr_Ueber; a double click or "Übernehmen" hands the chosen address
    /// back through Application.Current.Properties (gAdrNr1, gAdrNr2, gAdrMatchcode, gAdrBereich).
    /// </summary>
    public class frmAdr_Ueber : frmBasis
    {
        private readonly string Bereich, FilterFeld;
        private readonly TextBox txtSuche;

        public frmAdr_Ueber(string strBereich, string strFilter, string strFilterFeld) : base("Adressen - Auswahl", false)
        {
            PickerOwner();
            Bereich = strBereich;
            // An empty filter-field argument is passed to the query as null.
            FilterFeld = strFilterFeld == "" ? null : strFilterFeld;
            txtSuche = new TextBox { Width = 200, Text = strFilter == "XXXXXXXXX" ? "" : strFilter };
            txtSuche.KeyDown += (s, e) => { if (e.Key == Key.Return) Fill(); };
            pnlKopf.Children.Add(new Label { Content = "Suche:" });
            pnlKopf.Children.Add(txtSuche);
            // Opened with a search text (frmAdrFB's filter list) it only lists; the pickers pass "XXXXXXXXX".
            if (strFilter == "XXXXXXXXX")
            {
                pButton(pnlFuss, "Übernehmen", (s, e) => pUebernehmen());
                dgDaten.MouseDoubleClick += (s, e) => pUebernehmen();
            }
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            // An empty box sends "XXXXXXXXX"; otherwise the text is wrapped in percent signs, e.g.
            // "mei" becomes "%mei%".
            string Filter = txtSuche.Text == "" ? "XXXXXXXXX" : "%" + txtSuche.Text + "%";
            using (var db = new EvdaTroEntities())
            {
                return db.qryAdr_Ueber(Filter, FilterFeld, Bereich, User, null, null).ToList();
            }
        }

        private void pUebernehmen()
        {
            if (!(dgDaten.SelectedItem is qryAdr_Ueber_Result Zeile)) return;
            // gAdrNr2 is the row's cntNr only for rows of area "AP" and empty otherwise; gAdrNr1
            // comes from lngNrAdr in every case.
            Pick(("gAdrNr1", Zeile.lngNrAdr.ToString()),
                 ("gAdrNr2", Zeile.Bereich == "AP" ? Zeile.cntNr.ToString() : ""),
                 ("gAdrMatchcode", Zeile.strMatchcode),
                 ("gAdrBereich", Zeile.Bereich));
        }
    }
}
