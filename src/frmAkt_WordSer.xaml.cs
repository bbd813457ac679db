/*
 * Builds a Word serial letter from the address rows in the grid. The rows are exported through
 * List & Label to an Excel file, and a Word template picked from a folder under the user's
 * template path is opened with that file as its merge source. User and letter fields are written
 * into bookmarks, and the merge produces a new document. On request, the merged document is also
 * saved and recorded as an activity through a stored query. The constructor reads settings, rights
 * and combo lists, Window_Loaded fills the user fields and the grid, and the doc field set in
 * cmdWord_Click is what pTextmarke writes into.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using combit.ListLabel22;
using Microsoft.Office.Interop.Word;

namespace CalreVio
{
  /// <summary>
  /// Interaction logic for frmAkt_WordSer.xaml
  /// </summary>
  public partial class frmAkt_WordSer : System.Windows.Window
  {
    /// <summary>
    /// Every helper assigns a fresh context here inside its own using block, so after each call the
    /// field refers to a disposed context and is never read outside those blocks.
    /// </summary>
    private EvdaTroEntities EntitiesString;
    /// <summary>
    /// Access flags set by pZugriff; GlobalArch is also passed to the group query in pCBOFill1.
    /// </summary>
    private bool GlobalArch;
    private bool PersUeber;
    private bool StammGruppe;
    private bool StammKontaktart;
    private bool StammOrdner;
    private bool StammProj1;
    /// <summary>
    /// Read from the "User" app setting; a missing setting converts to 0, and non-numeric text
    /// throws during construction.
    /// </summary>
    private int User;
    /// <summary>
    /// Full path of the most recently saved merged letter, built from the group and the document
    /// number.
    /// </summary>
    private string SaveDoc;
    /// <summary>
    /// Set to "1" only when the user chose to store the letter as an activity; reset to null at the
    /// start of each run.
    /// </summary>
    private string Speichern;
    /// <summary>
    /// Document created from the chosen template; pTextmarke and the merge both work on it.
    /// </summary>
    private Document doc;

    public frmAkt_WordSer()
    {
      InitializeComponent();

      this.User = Convert.ToInt32(ConfigurationManager.AppSettings["User"]);

      this.txtNrAdr.Visibility = System.Windows.Visibility.Hidden;
      this.txtNrAdrAP.Visibility = System.Windows.Visibility.Hidden;
      this.txtADatum.Text = DateTime.Now.ToShortDateString();
      this.txtAZeit.Text = DateTime.Now.ToShortTimeString();

      // The template root shown here is read back by pOrdnerOpen, cmdOrdner_Click and
      // cmdWord_Click to build folder and file paths.
      this.lblPfadVorl.Content = basAbfragen.gPersInfo1(this.User, "Word Vorlagen");
      this.cboUser.SelectedValue = this.User;
      // pZugriff must run before pCBOFill1 so GlobalArch is set when the groups are queried, and
      // pKontaktVorgabe after it so the default contact type can be selected in a filled combo.
      this.pZugriff();
      this.pCenterWindowOnScreen();
      this.pCBOFill1();
      this.pKontaktVorgabe();

      // Only the exact value "Ja" leaves the done box unchecked; any other value, including an
      // empty one, checks it.
      if (basAbfragen.gPersInfo1(this.User, "Aktivitäten - Offen Standard") == "Ja")
      {
        this.chkErl.IsChecked = false;
      }
      else
      {
        this.chkErl.IsChecked = true;
      }
    }

    private void cmdClose_Click(object sender, RoutedEventArgs e)
    {
      this.Close();
    }

    private void cmdWord_Click(object sender, RoutedEventArgs e)
    {
      // Folder and document are checked in that order, and focus moves to the first empty one.
      if (string.IsNullOrEmpty(this.cboOrdner.Text))
      {
        System.Windows.MessageBox.Show("Sie müssen einen Ordner auswählen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        this.cboOrdner.Focus();
      }
      else if (string.IsNullOrEmpty(this.cboDokument.Text))
      {
        System.Windows.MessageBox.Show("Sie müssen ein Dokument auswählen!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        this.cboDokument.Focus();
      }
      else
      {
        this.Speichern = null;
        if (System.Windows.MessageBox.Show("Wollen Sie den Brief als Aktivität hinterlegen ?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
        {
          // The subject is required only when saving; returning here skips the export and Word
          // entirely.
          if (string.IsNullOrEmpty(this.txtBetreff.Text))
          {
            System.Windows.MessageBox.Show("Sie müssen ein Betreff eingeben!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            this.txtBetreff.Focus();
            return;
          }
          this.Speichern = "1";
        }
        // Template path, for example root "D:\Vorlagen", folder "Briefe" and document
        // "Brief.dotx", gives "D:\Vorlagen\Briefe\Brief.dotx".
        string Vorlage = this.lblPfadVorl.Content + "\\" + this.cboOrdner.Text + "\\" + this.cboDokument.Text;
        string LLPfad = basAbfragen.gPersInfo1(this.User, "List & Label Pfad");
        // The export data is the grid's current items, loaded by dgDatenFill in Window_Loaded.
        ListLabel listLabel1 = new ListLabel() { LicensingInfo = "<LL_LICENSING_INFO>", DataSource = this.dgDaten.ItemsSource };
        // The spreadsheet is written to a fixed path that OpenDataSource below reopens as the
        // merge source.
        // Both paths must stay identical, and the export must finish before Word opens the file.
        ExportConfiguration exportConfiguration = new ExportConfiguration(LlExportTarget.Xltx, "c:\\rwedv\\export.xlsx", LLPfad + "Export\\Export.lst");
        listLabel1.ExportOptions.Add(LlExportOption.AutoPageNumbersUpdate, "0");
        listLabel1.ExportOptions.Add(LlExportOption.XltxLaneNames, "1");
        exportConfiguration.ShowResult = false;
        // The export runs before the try block, so an exception thrown here leaves the handler
        // instead of reaching the message box below.
        listLabel1.Export(exportConfiguration);
        try
        {
          // Each click starts a new visible Word instance.
          Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application() { Visible = true };
          // Documents.Add with a template path creates a new unsaved document based on that
          // template.
          this.doc = wordApp.Documents.Add(Vorlage);
          this.doc.MailMerge.MainDocumentType = WdMailMergeMainDocType.wdFormLetters;
          MailMerge mailMerge = this.doc.MailMerge;
          string filename = "c:\\rwedv\\export.xlsx";
          // The interop call takes every argument by ref as object; Type.Missing lets Word use its
          // default for that position.
          object missing1 = Type.Missing;
          object ConfirmConversions = false;
          object ReadOnly = true;
          object LinkToSource = true;
          object missing2 = Type.Missing;
          object missing3 = Type.Missing;
          object missing4 = Type.Missing;
          object missing5 = Type.Missing;
          object missing6 = Type.Missing;
          object missing7 = Type.Missing;
          object missing8 = Type.Missing;
          object missing9 = Type.Missing;
          object missing10 = Type.Missing;
          object missing11 = Type.Missing;
          object missing12 = Type.Missing;
          // Opened read-only, linked to the source and without a conversion prompt.
          mailMerge.OpenDataSource(filename, ref missing1, ref ConfirmConversions, ref ReadOnly, ref LinkToSource, ref missing2, ref missing3, ref missing4, ref missing5, ref missing6, ref missing7, ref missing8, ref missing9, ref missing10, ref missing11, ref missing12);
          // Bookmarks are filled in the main document before the merge, so the text is repeated in
          // every merged letter. Kuerzel gets the same text as UnsereZeichen, and
          // BearbeiterNachname and BearbeiterName both get the surname.
          this.pTextmarke("UnsereZeichen", this.txtUnsereZeichen.Text);
          this.pTextmarke("IhreZeichen", this.txtIhreZeichen.Text);
          this.pTextmarke("Betreff", this.txtBetreff.Text);
          this.pTextmarke("Bemerkung1", this.txtBemerkung1.Text);
          this.pTextmarke("Kuerzel", this.txtUnsereZeichen.Text);
          this.pTextmarke("BearbeiterNachname", this.txtUserNachname.Text);
          this.pTextmarke("BearbeiterName", this.txtUserNachname.Text);
          this.pTextmarke("BearbeiterVorname", this.txtUserVorname.Text);
          this.pTextmarke("Zusatz", this.txtUserZusatz.Text);
          this.pTextmarke("AngestelltAls", this.txtUserAngestelltAls.Text);
          if (this.Speichern == "1")
          {
            // The save path is built from the group and the document number. The same document
            // number is stored with the activity below, which links the record to the file. Each
            // saved letter gets its own number.
            this.txtDokNr.Text = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            this.SaveDoc = basAbfragen.gPfadWord(this.cboGrp.Text, this.txtDokNr.Text);
            // The merge creates a new document; Execute is called with Pause set to true.
            this.doc.MailMerge.Destination = WdMailMergeDestination.wdSendToNewDocument;
            MailMerge mailMerge1 = this.doc.MailMerge;
            object Pause = true;
            mailMerge1.Execute(ref Pause);
            // The active document after Execute is taken as the merged result and saved under
            // SaveDoc; all other SaveAs arguments keep Word's defaults.
            Document activeDocument = wordApp.ActiveDocument;
            object Datei = this.SaveDoc;
            object missing13 = Type.Missing;
            object missing14 = Type.Missing;
            object missing15 = Type.Missing;
            object missing16 = Type.Missing;
            object missing17 = Type.Missing;
            object missing18 = Type.Missing;
            object missing19 = Type.Missing;
            object missing20 = Type.Missing;
            object missing21 = Type.Missing;
            object missing22 = Type.Missing;
            object missing23 = Type.Missing;
            object missing24 = Type.Missing;
            object missing25 = Type.Missing;
            object missing26 = Type.Missing;
            object missing27 = Type.Missing;
            activeDocument.SaveAs(ref Datei, ref missing13, ref missing14, ref missing15, ref missing16, ref missing17, ref missing18, ref missing19, ref missing20, ref missing21, ref missing22, ref missing23, ref missing24, ref missing25, ref missing26, ref missing27);
            wordApp.Activate();
            DateTime minValue;
            // A null, empty or 01.01.1900 resubmission value becomes 01.01.1900 00:00; any other
            // text is parsed with the current culture, and unparseable text throws into the outer
            // catch after the letter has already been saved.
            if (this.txtWV.Text == null || this.txtWV.Text == "01.01.1900 00:00" || (this.txtWV.Text == "01.01.1900" || this.txtWV.Text == ""))
            {
              minValue = Convert.ToDateTime("01.01.1900 00:00");
            }
            else
            {
              minValue = Convert.ToDateTime(this.txtWV.Text);
            }
            try
            {
              // Inner catch: a failed insert shows the message, but the saved Word file stays on
              // disk.
              using (this.EntitiesString = new EvdaTroEntities())
              {
                // Saves the activity with user, contact type, date and time, the two check flags,
                // resubmission date, both project numbers, subject, remark, document number and
                // group; the date and time boxes must also parse.
                this.EntitiesString.qryAkt_WordSer(this.User, Convert.ToInt32(this.cboKontaktart.SelectedValue), Convert.ToDateTime(this.txtADatum.Text), Convert.ToDateTime(this.txtAZeit.Text), this.chkErl.IsChecked, this.chkBer.IsChecked, minValue, Convert.ToInt32(this.cboProj1.SelectedValue), Convert.ToInt32(this.cboProj2.SelectedValue), this.txtBetreff.Text, this.txtBemerkung1.Text, this.txtDokNr.Text, Convert.ToInt32(this.cboGrp.SelectedValue));
              }
            }
            catch (Exception ex)
            {
              System.Windows.MessageBox.Show(ex.Message);
            }
          }
          else
          {
            // Without saving, the merged document is only shown, and afterwards the template-based
            // main document is the one activated.
            this.doc.MailMerge.Destination = WdMailMergeDestination.wdSendToNewDocument;
            MailMerge mailMerge2 = this.doc.MailMerge;
            object Pause = true;
            mailMerge2.Execute(ref Pause);
            this.doc.Activate();
          }
        }
        catch (Exception ex)
        {
          System.Windows.MessageBox.Show(ex.Message);
        }
      }
    }

    private void cmdCBORefresh_Click(object sender, RoutedEventArgs e)
    {
      // Selections are remembered before the lists are rebuilt. Proj1 is restored before pCBOFill2
      // because that method reads it, and Proj2 is restored afterwards because pCBOFill2 resets it
      // to 0.
      object Kontaktart = this.cboKontaktart.SelectedValue;
      object Grp = this.cboGrp.SelectedValue;
      object Benutzer = this.cboUser.SelectedValue;
      object Ordner = this.cboOrdner.SelectedValue;
      object Proj1 = this.cboProj1.SelectedValue;
      object Proj2 = this.cboProj2.SelectedValue;
      this.pCBOFill1();
      this.cboProj1.SelectedValue = Proj1;
      this.pCBOFill2();
      this.cboKontaktart.SelectedValue = Kontaktart;
      this.cboGrp.SelectedValue = Grp;
      this.cboUser.SelectedValue = Benutzer;
      this.cboProj2.SelectedValue = Proj2;
      this.cboOrdner.SelectedValue = Ordner;
      // Reloads the document list for the restored folder.
      this.pOrdnerOpen();
    }

    private void cmdOrdner_Click(object sender, RoutedEventArgs e)
    {
      string path = this.lblPfadVorl.Content.ToString();
      // Opens Explorer on the template root only if that folder exists; otherwise nothing happens.
      if (!Directory.Exists(path))
        return;
      Process.Start("explorer.exe", path);
    }

    private void cboGrp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      try
      {
        // Opens the master-data window modeless, and only with the matching right; the combos on
        // this window are not reloaded by it, but cmdCBORefresh_Click reloads them. The other
        // double-click handlers below follow the same pattern.
        if (!this.StammGruppe)
        {
          System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        else
          new frmStammGruppe().Show();
      }
      catch (Exception ex)
      {
        System.Windows.MessageBox.Show(ex.Message);
      }
    }

    private void cboKontaktart_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      try
      {
        if (!this.StammKontaktart)
        {
          System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        else
          new frmStammKontaktart().Show();
      }
      catch (Exception ex)
      {
        System.Windows.MessageBox.Show(ex.Message);
      }
    }

    private void cboOrdner_LostFocus(object sender, RoutedEventArgs e)
    {
      // Runs on every focus loss, even without a change, so the document list is rebuilt each
      // time.
      this.pOrdnerOpen();
    }

    private void cboOrdner_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      try
      {
        if (!this.StammOrdner)
        {
          System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        else
          new frmStammOrdner().Show();
      }
      catch (Exception ex)
      {
        System.Windows.MessageBox.Show(ex.Message);
      }
    }

    private void cboProj1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      try
      {
        if (!this.StammProj1)
        {
          System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        else
          new frmStammProj1().Show();
      }
      catch (Exception ex)
      {
        System.Windows.MessageBox.Show(ex.Message);
      }
    }

    private void cboProj1_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Every new first-level project refills the second-level list and resets it to "Ohne".
      this.pCBOFill2();
    }

    private void cboUser_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      try
      {
        if (!this.PersUeber)
        {
          System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        else
          new frmPers_Ueber().Show();
      }
      catch (Exception ex)
      {
        System.Windows.MessageBox.Show(ex.Message);
      }
    }

    private void dgDatenFill()
    {
      using (this.EntitiesString = new EvdaTroEntities())
        this.dgDaten.ItemsSource = this.EntitiesString.qryAdr_ListeAusw("YYYYYYYYY", this.User, this.User, 0).ToList();
    }

    private void OnKeyDownHandler(object sender, KeyEventArgs e)
    {
      // F2 acts like the Word button and F12 closes the window; other keys are ignored.
      if (e.Key == Key.F2)
      {
        this.cmdWord_Click(this.cmdWord, e);
      }
      else
      {
        if (e.Key != Key.F12)
          return;
        this.Close();
      }
    }

    private void cboDokument_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (this.cboDokument.SelectedValue == null)
        return;
      // The subject is prefilled with the chosen file name, extension included.
      this.txtBetreff.Text = this.cboDokument.SelectedValue.ToString();
    }

    private void pCBOFill1()
    {
      using (this.EntitiesString = new EvdaTroEntities())
      {
        this.cboKontaktart.ItemsSource = this.EntitiesString.qryCBOKontaktart().ToList();
        this.cboKontaktart.DisplayMemberPath = "Kuerzel";
        this.cboKontaktart.SelectedValuePath = "cntNr";
        this.cboGrp.ItemsSource = this.EntitiesString.qryCBOGruppe(this.User, this.GlobalArch, "Alle").ToList();
        this.cboGrp.DisplayMemberPath = "strTitel";
        this.cboGrp.SelectedValuePath = "cntNr";
        this.cboUser.ItemsSource = this.EntitiesString.qryCBOUser().ToList();
        this.cboUser.DisplayMemberPath = "Kuerzel";
        this.cboUser.SelectedValuePath = "cntNr";
        this.cboOrdner.ItemsSource = this.EntitiesString.qryCBOOrdner().ToList();
        this.cboOrdner.DisplayMemberPath = "Ordner";
        this.cboOrdner.SelectedValuePath = "cntNr";
        // A leading "Ohne" entry with cntNr 0 stands for no project; Window_Loaded and pCBOFill2
        // select it by value 0.
        this.cboProj1.ItemsSource = new qryCBOProj1_Result[1]
        {
          new qryCBOProj1_Result() { Projekt = "Ohne", cntNr = 0 }
        }.Concat(this.EntitiesString.qryCBOProj1(this.User));
        this.cboProj1.DisplayMemberPath = "Projekt";
        this.cboProj1.SelectedValuePath = "cntNr";
      }
    }

    private void pCBOFill2()
    {
      // Assigning an empty string clears the list before the new query is bound.
      this.cboProj2.ItemsSource = "";
      // With no first-level project selected, the null value converts to 0.
      int Proj1 = Convert.ToInt32(this.cboProj1.SelectedValue);
      using (this.EntitiesString = new EvdaTroEntities())
      {
        this.cboProj2.ItemsSource = new qryCBOProj2_Result[1]
        {
          new qryCBOProj2_Result() { Projekt = "Ohne", cntNr = 0 }
        }.Concat(this.EntitiesString.qryCBOProj2(Proj1, this.User));
        this.cboProj2.DisplayMemberPath = "Projekt";
        this.cboProj2.SelectedValuePath = "cntNr";
      }
      // After each refill the second-level project falls back to "Ohne".
      this.cboProj2.SelectedValue = 0;
    }

    private void pCenterWindowOnScreen()
    {
      double primaryScreenWidth = SystemParameters.PrimaryScreenWidth;
      double primaryScreenHeight = SystemParameters.PrimaryScreenHeight;
      double width = this.Width;
      double height = this.Height;
      // Centres on the primary screen; for example, a 1920-pixel screen and an 800-pixel window
      // give Left = 960 - 400 = 560.
      this.Left = primaryScreenWidth / 2.0 - width / 2.0;
      this.Top = primaryScreenHeight / 2.0 - height / 2.0;
    }

    private void pDatenAuslesenUser()
    {
      using (this.EntitiesString = new EvdaTroEntities())
      {
        // Needs a tblStammPers row for the configured user; without one, data is null and the next
        // line throws.
        var data = this.EntitiesString.tblStammPers.Where(p => p.cntNr == this.User).Select(p => new
        {
          strNachname = p.strNachname,
          strVorname = p.strVorname,
          memoZusatz = p.memoZusatz,
          strTaetigkeit = p.strTaetigkeit
        }).FirstOrDefault();
        this.txtUserNachname.Text = data.strNachname;
        this.txtUserVorname.Text = data.strVorname;
        this.txtUserZusatz.Text = data.memoZusatz;
        this.txtUserAngestelltAls.Text = data.strTaetigkeit;
      }
    }

    private void pKontaktVorgabe()
    {
      using (this.EntitiesString = new EvdaTroEntities())
      {
        // Preselects the first contact type with boolBriefEx set; if there is none, FirstOrDefault
        // yields null and reading cntNr throws.
        int Kontaktart = this.EntitiesString.tblStammKontaktart.Where(p => p.boolBriefEx == true).Select(p => new { cntNr = p.cntNr }).FirstOrDefault().cntNr;
        this.cboKontaktart.SelectedValue = Kontaktart;
      }
    }

    private void pOrdnerOpen()
    {
      // Uses the combo's text rather than its selected value; an empty text returns without a
      // message.
      string Ordner = this.cboOrdner.Text;
      if (Ordner == "")
        return;
      string path = this.lblPfadVorl.Content + "\\" + Ordner + "\\";
      // Lists every file in the folder by name, with no filter on extension; the list is cleared
      // first so repeated calls do not add duplicates.
      if (Directory.Exists(this.lblPfadVorl.Content + "\\" + Ordner))
      {
        this.lblDokument.Visibility = System.Windows.Visibility.Visible;
        this.cboDokument.Visibility = System.Windows.Visibility.Visible;
        this.cboDokument.Items.Clear();
        foreach (FileSystemInfo file in new DirectoryInfo(path).GetFiles())
          this.cboDokument.Items.Add(file.Name);
      }
      else
      {
        // A folder name that does not exist under the template root leaves the old document list
        // unchanged.
        System.Windows.MessageBox.Show("Der Ordner ist nicht vorhanden!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
      }
    }

    /// <summary>
    /// Must be called only after doc is set in cmdWord_Click.
    /// </summary>
    private void pTextmarke(string strTextmarke, string strText)
    {
      // Puts the text into the bookmark of that name in the open document; a template without it stays as it is.
      if (this.doc.Bookmarks.Exists(strTextmarke))
        this.doc.Bookmarks[strTextmarke].Range.Text = strText;
    }

    private void pZugriff()
    {
      using (this.EntitiesString = new EvdaTroEntities())
      {
        // Without an access row for the configured user, data is null and no right is granted.
        var data = this.EntitiesString.tblStammPersZugriff.Where(p => p.lngUser == this.User).Select(p => new
        {
          boolPersUeber = p.boolPersUeber,
          boolStammGruppe = p.boolStammGruppe,
          boolStammKontaktart = p.boolStammKontaktart,
          boolStammOrdner = p.boolStammOrdner,
          boolStammProj1 = p.boolStammProj1,
          boolGlobalArch = p.boolGlobalArch
        }).FirstOrDefault();
        // Convert.ToBoolean of a null value gives false.
        this.PersUeber = Convert.ToBoolean(data?.boolPersUeber);
        this.StammGruppe = Convert.ToBoolean(data?.boolStammGruppe);
        this.StammKontaktart = Convert.ToBoolean(data?.boolStammKontaktart);
        this.StammOrdner = Convert.ToBoolean(data?.boolStammOrdner);
        this.StammProj1 = Convert.ToBoolean(data?.boolStammProj1);
        this.GlobalArch = Convert.ToBoolean(data?.boolGlobalArch);
      }
    }

    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      // The standard group is preselected by its display text from the user's settings.
      this.cboGrp.Text = basAbfragen.gPersInfo1(this.User, "Standard Gruppe");
      // The document number is the current time to the millisecond, 17 digits. It is set again for
      // each saved letter.
      this.txtDokNr.Text = DateTime.Now.ToString("yyyyMMddHHmmssfff");
      // The document combo stays hidden until pOrdnerOpen finds an existing folder.
      this.lblDokument.Visibility = System.Windows.Visibility.Hidden;
      this.cboDokument.Visibility = System.Windows.Visibility.Hidden;
      this.pDatenAuslesenUser();
      this.dgDatenFill();
      // Setting 0 raises cboProj1_SelectionChanged when the value changes, which refills the
      // second-level list before it is also set to 0.
      this.cboProj1.SelectedValue = 0;
      this.cboProj2.SelectedValue = 0;
    }
  }
}
