using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using Microsoft.Win32;

namespace CalreVio
{
    /// <summary>
    /// Address import from a CSV file (semicolon, UTF-8, first line = tblAdr property names) into tblAdr.
    /// </summary>
    public class frmGlobalImport : frmBasis
    {
        private DataTable Tabelle;

        public frmGlobalImport() : base("Adressen importieren", false)
        {
            pButton(pnlKopf, "Datei…", (s, e) => pLaden());
            pButton(pnlFuss, "Importieren", (s, e) => pImportieren());
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Tabelle?.DefaultView;
        }

        private void pLaden()
        {
            var Dialog = new OpenFileDialog { Filter = "CSV-Dateien (*.csv)|*.csv" };
            if (Dialog.ShowDialog(this) != true) return;
            try
            {
                var Zeilen = File.ReadAllLines(Dialog.FileName, Encoding.UTF8).Where(z => z != "").ToList();
                var Neu = new DataTable();
                foreach (string Spalte in Zeilen[0].Split(';')) Neu.Columns.Add(Spalte);
                foreach (string Zeile in Zeilen.Skip(1)) Neu.Rows.Add(Zeile.Split(';').Take(Neu.Columns.Count).ToArray<object>());
                Tabelle = Neu;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            Fill();
        }

        private void pImportieren()
        {
            if (Tabelle == null) return;
            try
            {
                using (var db = new EvdaTroEntities())
                {
                    foreach (DataRow Zeile in Tabelle.Rows)
                    {
                        var Adr = new tblAdr();
                        foreach (DataColumn Spalte in Tabelle.Columns)
                        {
                            var Feld = typeof(tblAdr).GetProperty(Spalte.ColumnName);
                            if (Feld == null) continue;
                            string Wert = Zeile[Spalte].ToString();
                            Feld.SetValue(Adr, Wert == "" ? null : Convert.ChangeType(Wert, Nullable.GetUnderlyingType(Feld.PropertyType) ?? Feld.PropertyType));
                        }
                        Adr.boolImport = true;
                        Adr.dateAng = DateTime.Now;
                        Adr.lngUserAngelegt = User;
                        db.tblAdr.Add(Adr);
                    }
                    db.SaveChanges();
                }
                MessageBox.Show(Tabelle.Rows.Count + " Adressen wurden importiert.", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
