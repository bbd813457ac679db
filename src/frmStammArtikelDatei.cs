/*
 * Lists the files of an address or of an article, depending on strBereich: "Adr" reads
 * tblAdrDatei, and any other value reads tblStammArtikelDatei. Both are filtered by the number
 * held in NrDS. New rows get that number, the current time and the user, and a double click passes
 * the stored path to the shell.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Windows;

namespace CalreVio
{
    /// <summary>Files of an address (tblAdrDatei, strBereich "Adr") or of an article (tblStammArtikelDatei); a double click opens the file.</summary>
    public class frmStammArtikelDatei : frmBasis
    {
        private readonly string Bereich;
        private readonly int NrDS;

        public frmStammArtikelDatei(string strBereich, string strNr, string strMatchcode) : base("Dateien - " + strMatchcode, true)
        {
            Bereich = strBereich;
            NrDS = Bereich == "Adr" ? AdrFilter(strNr) : Nr(strNr);
            dgDaten.InitializingNewItem += (s, e) =>
            {
                // The type test matches the table the grid holds, so one handler serves both
                // modes.
                if (e.NewItem is tblAdrDatei Adr)
                {
                    Adr.lngNrAdr = NrDS;
                    Adr.dateDatum = DateTime.Now;
                    Adr.lngUser = User;
                }
                else if (e.NewItem is tblStammArtikelDatei Art)
                {
                    Art.lngNrArt = NrDS;
                    Art.dateDatum = DateTime.Now;
                    Art.lngUser = User;
                }
            };
            dgDaten.MouseDoubleClick += (s, e) => pOeffnen();
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            if (Bereich == "Adr") return Track(Db.tblAdrDatei.Where(p => p.lngNrAdr == NrDS));
            return Track(Db.tblStammArtikelDatei.Where(p => p.lngNrArt == NrDS));
        }

        private void pOeffnen()
        {
            // Takes the path from whichever row type is selected; it is null when no file row is
            // selected.
            string Pfad = (dgDaten.SelectedItem as tblAdrDatei)?.strPfad ?? (dgDaten.SelectedItem as tblStammArtikelDatei)?.strPfad;
            if (string.IsNullOrEmpty(Pfad)) return;
            try
            {
                // UseShellExecute opens the file with its associated program; a start failure ends
                // in the message box below.
                Process.Start(new ProcessStartInfo(Pfad) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
