using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows;
using MySql.Data.MySqlClient;

namespace CalreVio
{
    /// <summary>FB: reads the rows of the MySQL query (appSettings "MySQL", "MySQL Abfrage"); "Einlesen" adds the selected ones as tblAdr.</summary>
    public class frmMySQLEinlesen : frmBasis
    {
        public frmMySQLEinlesen() : base("FB - MySQL einlesen", false)
        {
            pButton(pnlFuss, "Einlesen", (s, e) => pEinlesen());
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            var Tabelle = new DataTable();
            using (var Adapter = new MySqlDataAdapter(ConfigurationManager.AppSettings["MySQL Abfrage"], ConfigurationManager.AppSettings["MySQL"]))
            {
                Adapter.Fill(Tabelle);
            }
            return Tabelle.DefaultView;
        }

        private void pEinlesen()
        {
            try
            {
                int Anzahl = 0;
                using (var ef = new EvdaTroEntities())
                {
                    foreach (DataRowView Zeile in dgDaten.SelectedItems.OfType<DataRowView>())
                    {
                        var Adr = new tblAdr { boolFBTLN = true, boolImport = true, dateAng = DateTime.Now, lngUserAngelegt = User };
                        foreach (DataColumn Spalte in Zeile.Row.Table.Columns)
                        {
                            var Feld = typeof(tblAdr).GetProperty(Spalte.ColumnName);
                            object Wert = Zeile[Spalte.ColumnName];
                            if (Feld == null || Spalte.ColumnName == "cntNr") continue;
                            Feld.SetValue(Adr, Wert == DBNull.Value || Wert.ToString() == "" ? null
                                : Convert.ChangeType(Wert, Nullable.GetUnderlyingType(Feld.PropertyType) ?? Feld.PropertyType));
                        }
                        ef.tblAdr.Add(Adr);
                        Anzahl++;
                    }
                    ef.SaveChanges();
                }
                MessageBox.Show(Anzahl + " Adressen eingelesen.", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
