/*
 * Copies brokerage orders into another calendar week. It copies either the single order given as
 * strAuftrag or, when that number comes out as 0, every tblVerm row whose strKW equals the "KW
 * von" box. The constructor fills "KW von" from the single order's week, builds the two week boxes
 * and a "Kopieren" button, and loads the rows. pKopieren hands both week texts, Bereich and the
 * Monday of the target week to the qryVermCopy procedure, then shows the first value it returns.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CalreVio
{
    /// <summary>Copies one order (strAuftrag) or all orders of a week (KW von) into week "KW nach" through qryVermCopy.</summary>
    public class frmVermCopy : frmBasis
    {
        /// <summary>
        /// 0 means no single order, so the form works on a whole week instead.
        /// </summary>
        private readonly int Auftrag;
        /// <summary>
        /// Copy is only ever compared with "true", ignoring case, in pKopieren; Bereich is passed
        /// to qryVermCopy unchanged.
        /// </summary>
        private readonly string Copy, Bereich;
        private readonly TextBox txtKWVon, txtKWNach;

        public frmVermCopy(string strAuftrag, string strCopy, string strBereich) : base("Vermittlung - Aufträge kopieren", false)
        {
            Auftrag = Nr(strAuftrag);
            Copy = strCopy;
            Bereich = strBereich;
            txtKWVon = new TextBox { Width = 80 };
            txtKWNach = new TextBox { Width = 80 };
            if (Auftrag != 0)
            {
                using (var db = new EvdaTroEntities())
                {
                    // If no row has this cntNr, the box stays empty; LoadRows still filters by
                    // cntNr, not by week, while Auftrag is nonzero.
                    txtKWVon.Text = db.tblVerm.Where(p => p.cntNr == Auftrag).Select(p => p.strKW).FirstOrDefault();
                }
            }
            // Only Return in "KW von" reloads the list; typing in "KW nach" never changes what is
            // listed.
            txtKWVon.KeyDown += (s, e) => { if (e.Key == Key.Return) Fill(); };
            pnlKopf.Children.Add(new Label { Content = "KW von:" });
            pnlKopf.Children.Add(txtKWVon);
            pnlKopf.Children.Add(new Label { Content = "KW nach:" });
            pnlKopf.Children.Add(txtKWNach);
            pButton(pnlFuss, "Kopieren", (s, e) => pKopieren());
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            string KW = txtKWVon.Text;
            using (var db = new EvdaTroEntities())
            {
                // ToList runs the query while the context is still open; returning the bare query
                // would fail once the using block disposes it.
                return db.tblVerm.Where(p => Auftrag == 0 ? p.strKW == KW : p.cntNr == Auftrag).ToList();
            }
        }

        private void pKopieren()
        {
            try
            {
                // A Copy of "true" means the order was copied before, so only an explicit Yes
                // continues; No or closing the box aborts.
                if (string.Equals(Copy, "true", StringComparison.OrdinalIgnoreCase) &&
                    MessageBox.Show("Der Auftrag wurde bereits kopiert – trotzdem kopieren?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
                using (var db = new EvdaTroEntities())
                {
                    // The copies' week date is the Monday of "KW nach", as frmVermDetail derives it.
                    string Montag = basAbfragen.gKWDatum(txtKWNach.Text);
                    // With Auftrag 0 the procedure gets null as the order number and works from
                    // the weeks alone. An empty Montag, meaning "KW nach" is no valid week,
                    // becomes null instead of making Convert.ToDateTime throw.
                    decimal? Neu = db.qryVermCopy(Auftrag == 0 ? (int?)null : Auftrag, txtKWVon.Text, txtKWNach.Text, Bereich, Montag == "" ? (DateTime?)null : Convert.ToDateTime(Montag)).FirstOrDefault();
                    MessageBox.Show("Kopiert, neue Auftragsnummer: " + Neu, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreadable date text, ends as a message box and is not
                // rethrown.
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
