/*
 * Creates a Word letter from a template for an address or contact person and records it as an
 * activity. The grid lists every .dot, .dotx, .doc and .docx file in the user's template folder
 * and its subfolders, showing only name and folder. pWord opens a visible Word instance with a new
 * document based on the chosen template and writes each entity property whose name matches a
 * bookmark into that bookmark. It then saves the document in Word 97-2003 format and inserts a
 * tblAdrAkt row that links to it by a timestamp.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows;
using Word = Microsoft.Office.Interop.Word;

namespace CalreVio
{
    /// <summary>
    /// Word letter: lists the templates under "Word Vorlagen"; "Word" fills the template's bookmarks from the
    /// address (or contact), saves the letter as .doc and records it as an activity.
    /// </summary>
    public class frmAkt_Word : frmBasis
    {
        private readonly int AdrNr, APNr;

        public frmAkt_Word(string strAdrNr, string strAPNr, int intInfo, string strInfo, int intInfo2) : base("Word - Brief", false)
        {
            AdrNr = Nr(strAdrNr);
            APNr = Nr(strAPNr);
            if (AdrNr != 0)
            {
                using (var db = new EvdaTroEntities())
                {
                    Title += " - " + db.tblAdr.Where(p => p.cntNr == AdrNr).Select(p => p.strMatchcode).FirstOrDefault();
                }
            }
            dgDaten.AutoGeneratingColumn += (s, e) => e.Cancel |= e.PropertyName != "Name" && e.PropertyName != "DirectoryName";
            dgDaten.MouseDoubleClick += (s, e) => pWord();
            pButton(pnlFuss, "Word", (s, e) => pWord());
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            // Extensions are compared lower-cased, so LETTER.DOTX matches too.
            string[] Typen = { ".dot", ".dotx", ".doc", ".docx" };
            return new DirectoryInfo(basAbfragen.gPersInfo1(User, "Word Vorlagen")).GetFiles("*", SearchOption.AllDirectories)
                .Where(f => Typen.Contains(f.Extension.ToLower())).ToList();
        }

        private void pWord()
        {
            if (!(dgDaten.SelectedItem is FileInfo Vorlage)) return;
            try
            {
                Word.Document doc = new Word.Application { Visible = true }.Documents.Add(Vorlage.FullName);
                // The 17-digit timestamp is passed to gPfadWord for the save path and stored as
                // strEntryID with byteEntryIDInfo 1.
                string DokNr = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                using (var db = new EvdaTroEntities())
                {
                    // A contact number takes precedence over the address. Casting to object lets
                    // both entity types share the reflection loop below.
                    object Zeile = APNr != 0 ? (object)db.tblAdrAP.FirstOrDefault(p => p.cntNr == APNr) : db.tblAdr.FirstOrDefault(p => p.cntNr == AdrNr);
                    if (Zeile != null)
                    {
                        foreach (var Feld in Zeile.GetType().GetProperties())
                        {
                            // A property named strMatchcode fills a bookmark named strMatchcode,
                            // and properties without a matching bookmark are skipped.
                            // Convert.ToString turns a null value into empty text.
                            if (doc.Bookmarks.Exists(Feld.Name)) doc.Bookmarks[Feld.Name].Range.Text = Convert.ToString(Feld.GetValue(Zeile));
                        }
                    }
                    doc.SaveAs2(basAbfragen.gPfadWord("Alle", DokNr), Word.WdSaveFormat.wdFormatDocument);
                    db.tblAdrAkt.Add(new tblAdrAkt
                    {
                        lngNrAdr = AdrNr, lngNrAdrAP = APNr, lngUser = User, dateADatum = DateTime.Today, dateAZeit = DateTime.Now,
                        strBetreff = Vorlage.Name, strEntryID = DokNr, byteEntryIDInfo = 1
                    });
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
