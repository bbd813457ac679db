/*
 * Dials a number through the shell's tel: handler and logs the call as an activity that can be
 * edited in the grid. The constructor pre-fills the number from the contact person when one is
 * given, otherwise from the address, choosing Tel1, Tel2 or Tel3 by the button name passed in. The
 * grid shows all activities of the address, or, without an address, the user's activities dated
 * today. Wählen starts the call, commits any row being edited, appends a prefilled row and saves
 * it through pSpeichern.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>
    /// Telephone call through the Windows tel: handler; calls are kept as tblAdrAkt rows, editable for notes.
    /// </summary>
    public class frmAkt_Tel : frmBasis
    {
        private readonly int NrAdr, NrAP;
        private readonly TextBox txtNummer;

        public frmAkt_Tel(string strAdrNr, string strAPNr, string strTelArt, int intInfo, string strInfo) : base("Telefon", true)
        {
            NrAdr = Nr(strAdrNr);
            NrAP = Nr(strAPNr);
            txtNummer = new TextBox { Width = 200 };
            pnlKopf.Children.Add(new Label { Content = "Nummer:" });
            pnlKopf.Children.Add(txtNummer);
            pButton(pnlKopf, "Wählen", (s, e) => pWaehlen());
            try
            {
                if (NrAdr != 0) Title += " - " + Db.tblAdr.Where(p => p.cntNr == NrAdr).Select(p => p.strMatchcode).FirstOrDefault();
                var Tel = NrAP != 0
                    ? Db.tblAdrAP.Where(p => p.cntNr == NrAP).Select(p => new { p.strTel1, p.strTel2, p.strTel3 }).FirstOrDefault()
                    : Db.tblAdr.Where(p => p.cntNr == NrAdr).Select(p => new { p.strTel1, p.strTel2, p.strTel3 }).FirstOrDefault();
                // cmdTel2 and cmdTel3 select the second and third number; any other value, cmdTel1
                // included, selects the first.
                if (Tel != null) txtNummer.Text = strTelArt == "cmdTel2" ? Tel.strTel2 : strTelArt == "cmdTel3" ? Tel.strTel3 : Tel.strTel1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            // Rows the user adds in the grid get the same defaults as the call row created by
            // pWaehlen.
            dgDaten.InitializingNewItem += (s, e) => pNeu((tblAdrAkt)e.NewItem);
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            // DateTime.Today is captured in a local so the query receives a plain value to compare
            // with.
            DateTime Heute = DateTime.Today;
            var q = NrAdr != 0 ? Db.tblAdrAkt.Where(p => p.lngNrAdr == NrAdr) : Db.tblAdrAkt.Where(p => p.lngUser == User && p.dateADatum == Heute);
            return Track(q.OrderByDescending(p => p.dateADatum));
        }

        private void pNeu(tblAdrAkt Akt)
        {
            if (NrAdr != 0) Akt.lngNrAdr = NrAdr;
            if (NrAP != 0) Akt.lngNrAdrAP = NrAP;
            Akt.lngUser = User;
            Akt.dateADatum = DateTime.Today;
            Akt.dateAZeit = DateTime.Now;
        }

        private void pWaehlen()
        {
            try
            {
                string Nummer = txtNummer.Text ?? "";
                // Only digits and '+' are kept, e.g. "+49 (0) 30-12" becomes "+4903012".
                Process.Start(new ProcessStartInfo("tel:" + new string(Nummer.Where(c => char.IsDigit(c) || c == '+').ToArray())) { UseShellExecute = true });
                if (!(dgDaten.ItemsSource is IList Liste)) return;
                // Commits a pending row edit first, so that edit is part of the save below.
                dgDaten.CommitEdit(DataGridEditingUnit.Row, true);
                // The subject keeps the number as typed, not the filtered digits.
                var Akt = new tblAdrAkt { strBetreff = "Telefonat " + Nummer };
                pNeu(Akt);
                Liste.Add(Akt);
                pSpeichern();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
