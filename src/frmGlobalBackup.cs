using System;
using System.Collections;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows;
using Microsoft.Win32;

namespace CalreVio
{
    /// <summary>
    /// Backup: copies the database file to a file the user chooses and lists the files of that folder.
    /// </summary>
    public class frmGlobalBackup : frmBasis
    {
        private string Ordner;

        public frmGlobalBackup() : base("Datensicherung", false)
        {
            pButton(pnlFuss, "Sichern", (s, e) => pSichern());
            dgDaten.AutoGeneratingColumn += (s, e) => e.Cancel |= !new[] { "Name", "Length", "LastWriteTime" }.Contains(e.PropertyName);
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            if (Ordner == null) Ordner = Path.GetDirectoryName(pDatenbank());
            return new DirectoryInfo(Ordner).GetFiles().ToList();
        }

        private static string pDatenbank()
        {
            using (var db = new EvdaTroEntities())
            {
                return Path.GetFullPath(new DbConnectionStringBuilder { ConnectionString = db.Database.Connection.ConnectionString }["data source"].ToString());
            }
        }

        private void pSichern()
        {
            try
            {
                string Datei = pDatenbank();
                var Dialog = new SaveFileDialog { InitialDirectory = Ordner, FileName = Path.GetFileNameWithoutExtension(Datei) + "_" + DateTime.Now.ToString("yyyyMMdd") + Path.GetExtension(Datei) };
                if (Dialog.ShowDialog(this) != true) return;
                File.Copy(Datei, Dialog.FileName, true);
                Ordner = Path.GetDirectoryName(Dialog.FileName);
                Fill();
                MessageBox.Show("Die Datenbank wurde nach " + Dialog.FileName + " gesichert.", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
