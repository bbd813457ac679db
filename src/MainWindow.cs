/*
 * Opens windows for master data and global functions, runs user-defined quick buttons, and holds
 * helper routines for login, reminders, licensing and due contracts. Most button handlers check a
 * per-user access flag kept on the class. If the flag is false they show a refusal note; otherwise
 * they open a new non-modal window, and any exception is reported as a message box. PRibbon loads
 * twelve labels and action codes into the ri01–ri12 fields, and BtnRibbon_Click later reads those
 * fields, so PRibbon has to run after User is set and before those buttons are clicked.
 */
using System;
using System.Data.Entity;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Data;
using System.Media;
using System.Configuration;

namespace CalreVio
{
   public partial class MainWindow : Window
   {
      #region Stammdaten

      /// <summary>
      /// Shows the gate pattern that most handlers below repeat: a false StammMwSt shows the
      /// refusal note and opens nothing, while a true value builds a fresh form on every click, so
      /// repeated clicks give several independent windows.
      /// </summary>
      private void BtnStammMwSt_Click(object sender, RoutedEventArgs e)
      {
         // Anything thrown while building or showing the form is caught here and only its Message
         // text is shown, so the error never reaches the WPF dispatcher.
         try
         {
            if (!StammMwSt) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmStammMwSt frm = new frmStammMwSt(); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Same gate pattern, governed by the StammNetz flag.
      /// </summary>
      private void BtnStammNetz_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammNetz) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
            {
               frmStammNetz frm = new frmStammNetz(); frm.Show();
            }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Same gate pattern, governed by the StammOrdner flag.
      /// </summary>
      private void BtnStammOrdner_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammOrdner) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmStammOrdner rb = new frmStammOrdner(); rb.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Same gate pattern, governed by the StammPers flag.
      /// </summary>
      private void BtnStammPers_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            // Unlike its neighbours, this form's constructor takes the string "0".
            if (!StammPers) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmStammPers frm = new frmStammPers("0"); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Same gate pattern, governed by the StammPLZOrt flag.
      /// </summary>
      private void BtnStammPLZOrt_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammPLZOrt) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmStammPLZOrt frm = new frmStammPLZOrt(); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// The flag checked here, StammProj1, and the form opened, frmStammProj1, both carry the
      /// suffix 1, while the button name does not.
      /// </summary>
      private void BtnStammProj_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammProj1) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmStammProj1 frm = new frmStammProj1(); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Same gate pattern, governed by the StammStatus flag.
      /// </summary>
      private void BtnStammStatus_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammStatus) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmStammStatus frm = new frmStammStatus(); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Same gate pattern, governed by the StammTextbau flag.
      /// </summary>
      private void BtnStammTextbau_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammTextbau) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmStammTextbau frm = new frmStammTextbau(); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Same gate pattern, governed by the StammVersandart flag.
      /// </summary>
      private void BtnStammVersandart_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammVersandart) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmStammVersandart frm = new frmStammVersandart(); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Same gate pattern, governed by the StammZahlart flag.
      /// </summary>
      private void BtnStammZahlart_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammZahlart) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmStammZahlart frm = new frmStammZahlart(); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }
        #endregion

        /// <summary>
        /// Sits outside the Stammdaten region but follows the same gate pattern, governed by
        /// StammZert.
        /// </summary>
        private void BtnStammZert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!StammZert) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                else { frmStammZert frm = new frmStammZert(); frm.Show(); }
            }
            catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Same gate pattern, governed by the StammZugangRubrik flag.
        /// </summary>
        private void BtnStammZugangRubrik_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammZugangRubrik) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmStammZugangRubrik frm = new frmStammZugangRubrik(); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Opens the configuration form for the current user, passing User as text and an empty
      /// second argument.
      /// </summary>
      private void BtnStammPersConfig_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammPersConfig) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
            {
               frmStammPersConfig frm = new frmStammPersConfig(User.ToString(), "");
               frm.Show();
            }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Uses the same StammPersConfig flag as BtnStammPersConfig_Click, so one right controls
      /// access to both configuration forms.
      /// </summary>
      private void BtnStammPersConfigOut_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammPersConfig) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
            {
               frmStammPersConfigOut frm = new frmStammPersConfigOut(User.ToString(), "");
               frm.Show();
            }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Same gate pattern, governed by the StammZentral flag.
      /// </summary>
      private void BtnStammZentral_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!StammZentral) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmStammZentral frm = new frmStammZentral(); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }
      #region Global
      /// <summary>
      /// Checks no access flag, so every user can open this form. The constructor receives the
      /// literal "Direkt".
      /// </summary>
      private void BtnPWGen_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            frmGlobalPW frm = new frmGlobalPW("Direkt");
            frm.Show();
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Same gate pattern, governed by the GlobalArch flag.
      /// </summary>
      private void BtnArch_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!GlobalArch) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmGlobalArch frm = new frmGlobalArch(); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Also skips any access flag; only construction errors are reported.
      /// </summary>
      private void BtnBackup_Click(object sender, RoutedEventArgs e)
      {
         try { frmGlobalBackup frm = new frmGlobalBackup(); frm.Show(); }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Same gate pattern, governed by GlobalMaps.
      /// </summary>
      private void BtnMaps_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!GlobalMaps)
               System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
            {
               // The form is built with four "0" strings.
               frmGlobalMaps frm = new frmGlobalMaps("0", "0", "0", "0");
               frm.Show();
            }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// Import is gated by GlobalImExport.
      /// </summary>
      private void BtnImport_Click(object sender, RoutedEventArgs e)
      {
         try
         {
            if (!GlobalImExport) System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else { frmGlobalImport frm = new frmGlobalImport(); frm.Show(); }
         }
         catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
      }

      /// <summary>
      /// This handler has no try block, so an exception from Process.Start leaves the handler
      /// unhandled.
      /// </summary>
      private void BtnChange_Click(object sender, RoutedEventArgs e)
      {
         // UseShellExecute = true hands the address to the shell, which opens it with the program
         // registered for it instead of trying to run it as an executable file.
         System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("http://www.vendor.example/changelog/change.txt") { UseShellExecute = true });
      }

      /// <summary>
      /// Passes the class's intVersion value to basAbfragen.gUpdate, which does all the work;
      /// nothing here catches exceptions.
      /// </summary>
      private void BtnVersion_Click(object sender, RoutedEventArgs e)
      {
         basAbfragen.gUpdate(intVersion);
      }
      #endregion

      /// <summary>
      /// Fills the twelve user-defined quick buttons. For each slot key Ribbon01–Ribbon12, the
      /// label text and the action code are read separately for the current User.
      /// </summary>
      private void PRibbon()
      {
         string strRibbon;
         // gPersInfo1 supplies the text shown on the button. gPersInfo2 supplies the code that is
         // stored in the matching ri field and later interpreted by BtnRibbon_Click.
         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon01");
         ri01 = basAbfragen.gPersInfo2(User, "Ribbon01");
         BtnRibbon01.Label = strRibbon;

         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon02");
         ri02 = basAbfragen.gPersInfo2(User, "Ribbon02");
         BtnRibbon02.Label = strRibbon;

         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon03");
         ri03 = basAbfragen.gPersInfo2(User, "Ribbon03");
         BtnRibbon03.Label = strRibbon;

         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon04");
         ri04 = basAbfragen.gPersInfo2(User, "Ribbon04");
         BtnRibbon04.Label = strRibbon;

         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon05");
         ri05 = basAbfragen.gPersInfo2(User, "Ribbon05");
         BtnRibbon05.Label = strRibbon;

         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon06");
         ri06 = basAbfragen.gPersInfo2(User, "Ribbon06");
         BtnRibbon06.Label = strRibbon;

         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon07");
         ri07 = basAbfragen.gPersInfo2(User, "Ribbon07");
         BtnRibbon07.Label = strRibbon;

         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon08");
         ri08 = basAbfragen.gPersInfo2(User, "Ribbon08");
         BtnRibbon08.Label = strRibbon;

         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon09");
         ri09 = basAbfragen.gPersInfo2(User, "Ribbon09");
         BtnRibbon09.Label = strRibbon;

         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon10");
         ri10 = basAbfragen.gPersInfo2(User, "Ribbon10");
         BtnRibbon10.Label = strRibbon;

         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon11");
         ri11 = basAbfragen.gPersInfo2(User, "Ribbon11");
         BtnRibbon11.Label = strRibbon;

         strRibbon = basAbfragen.gPersInfo1(User, "Ribbon12");
         ri12 = basAbfragen.gPersInfo2(User, "Ribbon12");
         BtnRibbon12.Label = strRibbon;
      }

      /// <summary>
      /// Shared click handler for all twelve quick buttons. It turns the stored code of the clicked
      /// button into a call to an existing handler, so each target keeps its own access check and
      /// error handling.
      /// </summary>
      private void BtnRibbon_Click(object sender, RoutedEventArgs e)
      {
         // This handler itself has no try block, so a stored code that Convert.ToInt32 cannot
         // parse throws out of it.
         int intState;

         // Finds the pressed button by reference comparison. A sender that matches none of
         // BtnRibbon01–BtnRibbon11 falls to the last branch and uses ri12.
         if (sender == BtnRibbon01) intState = Convert.ToInt32(ri01);
         else if (sender == BtnRibbon02) intState = Convert.ToInt32(ri02);
         else if (sender == BtnRibbon03) intState = Convert.ToInt32(ri03);
         else if (sender == BtnRibbon04) intState = Convert.ToInt32(ri04);
         else if (sender == BtnRibbon05) intState = Convert.ToInt32(ri05);
         else if (sender == BtnRibbon06) intState = Convert.ToInt32(ri06);
         else if (sender == BtnRibbon07) intState = Convert.ToInt32(ri07);
         else if (sender == BtnRibbon08) intState = Convert.ToInt32(ri08);
         else if (sender == BtnRibbon09) intState = Convert.ToInt32(ri09);
         else if (sender == BtnRibbon10) intState = Convert.ToInt32(ri10);
         else if (sender == BtnRibbon11) intState = Convert.ToInt32(ri11);
         else intState = Convert.ToInt32(ri12);

         // Maps codes 1–46 to handlers. For example, if ri05 holds "20", clicking BtnRibbon05 runs
         // BtnAktListe_Click. Codes 34, 42 and any value outside 1–46 land in default, which acts
         // like code 1.
         switch (intState)
         {
            case 1:
               BtnAdr_Click(BtnAdr, e);
               break;
            case 2:
               BtnAdrFB_Click(BtnAdr, e);
               break;
            case 3:
               BtnAktNeu_Click(BtnAktNeu, e);
               break;
            case 4:
               BtnAkt_Click(BtnAkt, e);
               break;
            case 5:
               BtnAktWord_Click(BtnAktWord, e);
               break;
            case 6:
               BtnAdr_Dup_Click(BtnAdr_Dup, e);
               break;
            case 7:
               BtnAktEMailEinlesen_Click(BtnAktEMailEinlesen, e);
               break;
            case 8:
               BtnAktEmail_Click(BtnAktEMail, e);
               break;
            case 9:
               BtnAdrFBFibu_Click(BtnAdrFBFibu, e);
               break;
            case 10:
               BtnFBKal_Click(BtnFBKal, e);
               break;
            case 11:
               BtnStammFBTermLst_Click(BtnStammFBTermLst, e);
               break;
            case 12:
               BtnStammFBTerm_Click(BtnStammFBTerm, e);
               break;
            case 13:
               BtnStammFBTermTexte_Click(BtnStammFBTermTexte, e);
               break;
            case 14:
               BtnAdr_Geb_Click(BtnAdr_Geb, e);
               break;
            case 15:
               BtnAdr_Gesp_Click(BtnAdr_Gesp, e);
               break;
            case 16:
               BtnLeihverkehr_Click(BtnLeihverkehr, e);
               break;
            case 17:
               BtnLeihverkehrListe_Click(BtnLeihverkehrListe, e);
               break;
            case 18:
               BtnStammLeihartikel_Click(BtnStammLeihartikel, e);
               break;
            case 19:
               BtnLeihverkehrMahn_Click(BtnLeihverkehrMahn, e);
               break;
            case 20:
               BtnAktListe_Click(BtnAktListe, e);
               break;
            case 21:
               BtnAktFibu_Click(BtnAktFibu, e);
               break;
            case 22:
               BtnAktOffen_Click(BtnAktOffen, e);
               break;
            case 23:
               BtnAktProj_Click(BtnAktProj, e);
               break;
            case 24:
               BtnFakturaRELst_Click(BtnFakturaRELst, e);
               break;
            case 25:
               BtnAktWV_Click(BtnAktWV, e);
               break;
            case 26:
               BtnAktMicro_Click(BtnAktMicro, e);
               break;
            // Code 27 goes through BtnStammPersConfig_Click, so the StammPersConfig flag is still
            // enforced for quick-button users.
            case 27:
               BtnStammPersConfig_Click(BtnStammPersConfig, e);
               break;
            case 28:
               BtnFakturaRE_Click(BtnFakturaRE, e);
               break;
            case 29:
               BtnAdr_ListeAusw_Click(BtnAdr_ListeAusw, e);
               break;
            case 30:
               BtnAktTelAnk_Click(BtnAktTelAnk, e);
               break;
            case 31:
               BtnAktTel_Click(BtnAktTel, e);
               break;
            case 32:
               BtnAktTelListe_Click(BtnAktTelListe, e);
               break;
            case 33:
               BtnAktTimer_Click(BtnAktTimer, e);
               break;
            case 35:
               BtnAuftraege_Click(BtnAuftraege, e);
               break;
            case 36:
               BtnAdrFBPPTKJP_Click(BtnAdrFBPPTKJP, e);
               break;
            case 37:
               BtnAdr_Bem_Click(BtnAdr_Bem, e);
               break;
            case 38:
               BtnAktEmailSer_Click(BtnAktEMailSer, e);
               break;
            case 39:
               BtnVermScheine_Click(BtnVermScheine, e);
               break;
            case 40:
               BtnVermFakturaRE_Click(BtnVermFakturaRE, e);
               break;
            case 41:
               BtnStammVermArtikel_Click(BtnStammVermArtikel, e);
               break;
            case 43:
               BtnVermFakturaRELst_Click(BtnVermFakturaRELst, e);
               break;
            case 44:
               BtnAktCal_Click(BtnAktCal, e);
               break;
            case 45:
               BtnVermAuftragListe_Click(BtnVermAuftragListe, e);
               break;
            case 46:
               BtnPersToDo_Click(BtnPersToDo, e);
               break;
            // The fallback opens the address function, so a button with an unknown or unset code
            // still does something.
            default:
               BtnAdr_Click(BtnAdr, e);
               break;
         }
      }

      /// <summary>
      /// Shows the login dialog only when the "Auto Anmeldung" setting equals exactly "0". A
      /// missing key makes the indexer return null, so the dialog is skipped, and so does any other
      /// value such as "1".
      /// </summary>
      private void PAnmeldung()
      {
         if (ConfigurationManager.AppSettings["Auto Anmeldung"] == "0")
         {
            frmAnmeldung frmAnmeldung = new frmAnmeldung();
            // ShowDialog blocks the caller until the dialog closes, so code after PAnmeldung runs
            // only once login has finished.
            frmAnmeldung.ShowDialog();
         }
      }

      /// <summary>
      /// Counts pending reminders for User and, if any exist, shows the reminder window in front. A
      /// reminder window opened by an earlier call is replaced rather than stacked.
      /// </summary>
      private void PErinnerung()
      {
         int intCount;
         // The context lives only for the count. Count() runs the query immediately, so the result
         // is known before the context is disposed.
         using (EvdaTroEntities entityString = new EvdaTroEntities())
         {
            intCount = entityString.qryAkt_Erinnerung(User).Count();
         }                
         // With zero reminders nothing happens, not even the beep.
         if (intCount > 0)
         {
            if (this.OwnedWindows.Count > 0)
            {
               // Earlier reminder windows are found by their exact title, so changing that form's
               // Title would stop them being closed here.
               foreach (Window objWindow in OwnedWindows)
               {
                  if (objWindow.Title == "Erinnerungen - Aktivitäten")
                     objWindow.Close();
               }
            }
            SystemSounds.Beep.Play(); 
            frmAkt_Erinnerung frm = new frmAkt_Erinnerung();
            // Setting Owner makes the window appear in OwnedWindows, which is what lets the next
            // call find and close it.
            frm.Owner = this;
            frm.Show();
            frm.Activate();
            // Turning Topmost on and then straight off pushes the window above other applications
            // once without leaving it pinned there.
            frm.Topmost = true;
            frm.Topmost = false;
            frm.Focus();
         }
      }

      /// <summary>
      /// Reads the license key file and turns the custom user-data value into module flags. When
      /// the file cannot be read or the key is not registered, only the demo notice is shown and no
      /// flag is changed.
      /// </summary>
      private void PLizenz()
      {
         sevSoft.sevLock sevLock = new sevSoft.sevLock("LICENSE_KEY_PLACEHOLDER");
         sevLock.AppId = "CalreVio";
         // A relative file name, so it is resolved against the process's current working
         // directory.
         string strFile = "lizenz.key";
         if (sevLock.ReadKeyFile(strFile, false))
         {
            // Reading the file is not enough; the module flags are evaluated only for a registered
            // key.
            if (sevLock.IsRegistered)
            {
               // Lizenzierung O.K.
               int intLicensed = Convert.ToInt32(sevLock.get_UserData(sevSoft.sevLock.sevLockUserData.UD6_Custom));
               // The custom value is a bit set and the tests run in order. For example, 18 (2 +
               // 16) first sets ModLeih and then clears it again, so the 16 bit wins. A value that
               // Convert.ToInt32 cannot parse throws, and PLizenz has no try block.
               if ((intLicensed & 1) == 1)
                  ModFB = true;
               if ((intLicensed & 2) == 2)
                  ModLeih = true; 
               if ((intLicensed & 4) == 4)
                  ModVerm = true;
               if ((intLicensed & 8) == 8)
                  ModVerm = true;
               if ((intLicensed & 16) == 16)
                  ModLeih = false;
            }
            else
            {
               // Lizenz abgelaufen 
               System.Windows.MessageBox.Show("Es handelt sich um eine Demoversion! Sie können die Version eingeschränkt (ohne Zusatzmodule) nutzen und eingegebene / geänderte Daten werden in unregelmäßigen Abständen gelöscht!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
         }
         else
         {
            // Lizenzdatei nicht gefunden
            System.Windows.MessageBox.Show("Es handelt sich um eine Demoversion! Sie können die Version eingeschränkt (ohne Zusatzmodule) nutzen und eingegebene / geänderte Daten werden in unregelmäßigen Abständen gelöscht!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
         }
      }

      /// <summary>
      /// Warns when records of document type "VE" exist whose repeat date dateWdh is now or
      /// earlier, that is, due or overdue.
      /// </summary>
      private void PVertrag()
      {
         int intVertrag;
         // The new context is assigned to the class field EntitiesString rather than a local
         // variable, and the using block disposes it at the closing brace.
         using (EntitiesString = new EvdaTroEntities())
         {
            // Count() runs the filter in the database, so only the number of matching rows comes
            // back.
            intVertrag = EntitiesString.tblFaktura.Where(t => t.dateWdh <= DateTime.Now && t.strBelegArt == "VE").Count();
         }
         // A single notice is shown whatever the count, and the contracts themselves are not
         // listed or processed here.
         if (intVertrag > 0)
         {
            System.Windows.MessageBox.Show("Es sind Verträge zum Berechnen vorhanden!", "HINWEIS", MessageBoxButton.OK, MessageBoxImage.Asterisk);
         }
      }
   }
}
