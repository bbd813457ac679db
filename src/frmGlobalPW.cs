using System;
using System.Collections;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;

namespace CalreVio
{
    /// <summary>
    /// Password generator: ten random passwords; the chosen one goes to the clipboard and to gPW.
    /// </summary>
    public class frmGlobalPW : frmBasis
    {
        public class Zeile
        {
            public string Kennwort { get; set; }
        }

        private const string Zeichen = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789!#$%&*+-=?@_";

        public frmGlobalPW(string strModus) : base("Kennwörter erzeugen", false)
        {
            pButton(pnlKopf, "Neu", (s, e) => Fill());
            pButton(pnlFuss, "Übernehmen", (s, e) => pUebernehmen());
            dgDaten.MouseDoubleClick += (s, e) => pUebernehmen();
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Enumerable.Range(0, 10).Select(i => new Zeile { Kennwort = new string(Enumerable.Range(0, 12).Select(j => Zeichen[RandomNumberGenerator.GetInt32(Zeichen.Length)]).ToArray()) }).ToList();
        }

        private void pUebernehmen()
        {
            if (!(dgDaten.SelectedItem is Zeile z)) return;
            try
            {
                Clipboard.SetText(z.Kennwort);
                Pick(("gPW", z.Kennwort));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
