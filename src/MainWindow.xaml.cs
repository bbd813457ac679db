/*
 * Handles the main window's menu button clicks, and each click opens one business window as a new
 * instance. Most handlers first read a boolean access flag of the window. When that flag is false,
 * the handler shows a fixed notice box with an OK button and an asterisk icon, then returns.
 * Otherwise it constructs the target window, sometimes with fixed string arguments, and shows it;
 * only the logon window is shown modally. The reminder, logon and to-do buttons skip the flag
 * check. Every handler wraps its work in a try block whose catch shows only the exception message.
 */
using System;
using System.Windows;

namespace CalreVio
{
    public partial class MainWindow : Window
    {
        // --------------------------------------------------
        // ---------- Akquisition ---------------------------
        // --------------------------------------------------
        #region Akquisition
        private void BtnAktErinnerung_Click(object sender, RoutedEventArgs e)
        {
            // The reminder window opens with no access flag check, unlike most handlers in this
            // class, so every user who can click the button reaches it.
            try
            {
                // Setting Owner to this main window makes WPF keep the reminder above it and
                // minimize and close it together with the main window. The other windows opened
                // here get no owner and live independently of the main window.
                frmAkt_Erinnerung f = new frmAkt_Erinnerung { Owner = this };
                // Show returns at once instead of waiting for the window to close. A second click
                // therefore creates and shows a second reminder window rather than bringing the
                // first one forward.
                f.Show();
            }
            catch (Exception ex)
            {
                // Any exception from the constructor, the Owner assignment or Show is reduced to
                // its Message text. The exception type and stack trace are not displayed, and the
                // handler then returns normally to WPF.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktFibu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // AktFibu gates only this window. A false value ends the handler after the notice,
                // and only a true value reaches the constructor in the else branch.
                if (AktFibu == false)
                {
                    // MessageBox.Show blocks until the user presses OK. The text and caption are
                    // fixed literals, so the notice is identical for every denied button in this
                    // class.
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // The return and the else branch both keep the two outcomes exclusive: after
                    // the notice, nothing else in the handler runs. Every guarded handler below
                    // follows this same shape.
                    return;
                }
                else
                {
                    // No Owner is set here, in contrast to the reminder window. This window is
                    // therefore not minimized or closed with the main window and can stay open
                    // after the main window is hidden.
                    frmAkt_Fibu frm = new frmAkt_Fibu();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktListe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The list window is guarded by the general Akt flag rather than a list-specific
                // one. Clearing Akt blocks this button without affecting AktFibu, AktOffen,
                // AktProj or AktWV.
                if (Akt == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Each click constructs a fresh list window. Nothing stored on the main window
                    // tracks an already open instance, so repeated clicks give several independent
                    // copies, each loading whatever its constructor loads.
                    frmAkt_Liste frm = new frmAkt_Liste();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktOffen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // AktOffen is checked on its own. A user may reach this window while the Akt list
                // or the other Akquisition windows stay blocked.
                if (AktOffen == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmAkt_Offen frm = new frmAkt_Offen();
                    // Show is modeless, so the user can go back to the main window and open
                    // further windows while this one stays open.
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktProj_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // AktProj guards the project window; as in the other handlers, the flag is read at
                // click time, so a changed flag value takes effect on the next click.
                if (AktProj == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // The project window receives a fixed nine-digit string as its only
                    // constructor argument. This handler passes the literal unchanged and does not
                    // read it anywhere else.
                    frmAkt_Proj frm = new frmAkt_Proj("888888888");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                // Failures thrown while the project window is constructed with that argument land
                // here. The user sees only the message text and the main window stays usable.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktWV_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // AktWV is the last Akquisition flag. Each of the Akquisition buttons except the
                // reminder has its own flag here, and no two of them share one.
                if (AktWV == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Parameterless constructor, in contrast to the project window above; nothing
                    // from the main window is passed to it.
                    frmAkt_WV frm = new frmAkt_WV();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        #endregion Akt

        // --------------------------------------------------
        // ---------- Faktura -------------------------------
        // --------------------------------------------------
        #region Faktura
        private void BtnFakturaAB_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FaktAB is read here and again in BtnFakturaABLst_Click. One flag therefore
                // governs both the AB entry window and the AB list, and clearing it blocks both
                // buttons.
                if (FaktAB == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // One form type, frmFakturaBelege, serves several document kinds, chosen by
                    // the string argument. AB is passed here, while the AG, GU and VE handlers
                    // pass their own code to the same constructor.
                    frmFakturaBelege frm = new frmFakturaBelege("AB");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnFakturaAG_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FaktAG guards the AG kind. The flag pairing mirrors the AB handler: the same
                // flag appears again in the AG list handler.
                if (FaktAG == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Same form as the AB handler, constructed with AG instead, so both handlers
                    // reach identical code paths inside frmFakturaBelege apart from that one
                    // argument.
                    frmFakturaBelege frm = new frmFakturaBelege("AG");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnFakturaGU_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FaktGU guards both this handler and BtnFakturaGULst_Click.
                if (FaktGU == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // The GU code goes to the shared frmFakturaBelege constructor, like the AB, AG
                    // and VE handlers.
                    frmFakturaBelege frm = new frmFakturaBelege("GU");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnFakturaRE_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FaktRE guards the RE kind, but unlike the other kinds it is not routed through
                // frmFakturaBelege.
                if (FaktRE == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // RE has its own form type with a parameterless constructor instead of
                    // frmFakturaBelege with an RE code. Changes made to frmFakturaBelege therefore
                    // do not affect this path, and the reverse holds too.
                    frmFakturaRE frm = new frmFakturaRE();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnFakturaVE_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FaktVE guards both this button and the VE list button.
                if (FaktVE == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // VE is the fourth code passed to frmFakturaBelege. With AB, AG and GU, four
                    // handlers share that form.
                    frmFakturaBelege frm = new frmFakturaBelege("VE");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnFakturaABLst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The list handlers reuse the entry windows' flags: FaktAB here, then FaktAG,
                // FaktGU, FaktRE and FaktVE below. There is no separate right for viewing a list
                // in the Faktura region.
                if (FaktAB == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // frmFakturaBelegeLst takes the same two-letter codes as frmFakturaBelege.
                    // Each kind's entry and list handler pair therefore differs only in the form
                    // type constructed.
                    frmFakturaBelegeLst frm = new frmFakturaBelegeLst("AB");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnFakturaAGLst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same flag as the AG entry handler above, so the AG list and the AG entry window
                // are always allowed or denied together.
                if (FaktAG == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // AG list, built from the shared list form with the AG code.
                    frmFakturaBelegeLst frm = new frmFakturaBelegeLst("AG");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnFakturaGULst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FaktGU again, shared with the GU entry button.
                if (FaktGU == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // GU list via the shared list form; the code string matches the GU entry
                    // handler.
                    frmFakturaBelegeLst frm = new frmFakturaBelegeLst("GU");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnFakturaRELst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FaktRE gates the RE list as well as the RE entry window.
                if (FaktRE == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // The RE list, like the RE entry window, has a dedicated form type and takes
                    // no kind code, so it does not pass through frmFakturaBelegeLst.
                    frmFakturaRELst frm = new frmFakturaRELst();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnFakturaVELst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FaktVE is the last flag shared by an entry and list pair in this region.
                if (FaktVE == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // VE list through the shared list form, mirroring the VE entry handler's code.
                    frmFakturaBelegeLst frm = new frmFakturaBelegeLst("VE");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammFakturaNrKreis_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // StammFaktNrKreis is a separate flag from the Faktura document flags. A user may
                // reach this master data window without access to any document kind, or the other
                // way round.
                if (StammFaktNrKreis == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Parameterless constructor, so the window receives no kind code from the main
                    // window.
                    frmStammFakturaNrKreis frm = new frmStammFakturaNrKreis();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        #endregion Faktura

        // --------------------------------------------------
        // ---------- Personal ------------------------------
        // --------------------------------------------------
        #region Personal

        private void BtnAbmelden_Click(object sender, RoutedEventArgs e)
        {
            // No flag is read before the logon window opens, so every user can reach it.
            try
            {
                frmAnmeldung f1 = new frmAnmeldung();
                // ShowDialog is modal: it blocks this handler and input to the application's other
                // windows until the logon window closes. Its nullable bool result is discarded, so
                // nothing in this handler reacts to how the logon ended.
                f1.ShowDialog();
            }
            catch (Exception ex)
            {
                // An exception thrown while the dialog runs also ends up here, after ShowDialog
                // has unwound.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        private void BtnPersAllg_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PersAllg guards this window; it is the only Personal button that checks a flag.
                if (PersAllg == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Modeless, like most windows here. The main window stays usable while it is
                    // open.
                    frmPers_Allg frm = new frmPers_Allg();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnPersToDo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The to-do window is opened for every user; no flag is consulted before it is
                // constructed.
                frmPers_ToDo frm = new frmPers_ToDo();
                frm.Show();

            }
            catch (Exception ex)
            {
                // Same catch pattern as every handler: only the message text is shown.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        #endregion Personal

        // --------------------------------------------------
        // ---------- Fernabsatz-Buchhaltung ----------------
        // --------------------------------------------------
        #region Fernabsatz-Buchhaltung

        private void BtnAdrFB_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBAdr gates this address window.
                if (FBAdr == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // frmAdrFB receives the literal string 0 as its argument, passed unchanged.
                    frmAdrFB frm = new frmAdrFB("0");
                    frm.Show();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }

        }

        private void BtnFBMySQL_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBMySQL gates the import window constructed below.
                if (FBMySQL == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Each click creates a new frmMySQLEinlesen. Two clicks give two independent
                    // windows, and nothing here coordinates them.
                    frmMySQLEinlesen frm = new frmMySQLEinlesen();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAdrFBFibu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBAdrFibu is a separate flag from FBAdr. Access to frmAdrFB does not imply
                // access to frmAdr_FBFibu.
                if (FBAdrFibu == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Parameterless constructor, unlike frmAdrFB above, which receives a literal.
                    frmAdr_FBFibu frm = new frmAdr_FBFibu();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAdrFBPPTKJP_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBAdrPPTKJP gates this window independently of the other FB flags.
                if (FBAdrPPTKJP == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // The constructor receives the fixed string Liste; this handler passes no
                    // other value.
                    frmAdr_UeberFBPPTKJP frm = new frmAdr_UeberFBPPTKJP("Liste");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This button checks the participants' own right FBAdrPrktTln, as frmAdrFB does.
        /// </summary>
        private void BtnAdrFBPTKTLN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (FBAdrPrktTln == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Three literals are passed: 0, an empty string and Dir. The handler adds
                    // nothing computed at click time, so every click opens the window with the
                    // same arguments.
                    frmAdrPrktTln frm = new frmAdrPrktTln("0", "", "Dir");
                    frm.Show();
                }
            }
           catch (Exception ex)
            {
                // The catch line is indented differently from the others but behaves the same: the
                // exception message is shown and the handler returns.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnFBFilter_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBFilter gates the filter window.
                if (FBFilter == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Parameterless constructor; each click yields a new filter window.
                    frmFBFilter frm = new frmFBFilter();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammFBBereich_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBStammBereich gates this master data window. Each FB master data button has its
                // own flag, except the two term buttons that share FBStammTerm.
                if (FBStammBereich == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammFBBereich frm = new frmStammFBBereich();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammFBKursInfo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBStammKursInfo gates this window.
                if (FBStammKursInfo == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammFBKursInfo frm = new frmStammFBKursInfo();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammFBRaum_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBStammRaum gates this window.
                if (FBStammRaum == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammFBRaum frm = new frmStammFBRaum();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammFBTermLst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBStammTerm guards both this term list window and the term window opened by
                // BtnStammFBTerm_Click. The two share one right, so clearing it blocks both.
                if (FBStammTerm == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // List form for terms, constructed with no arguments.
                    frmStammFBTermLst frm = new frmStammFBTermLst();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammFBStatusVertrag_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBStammStatusVertrag gates this window independently of the term flags.
                if (FBStammStatusVertrag == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammFBStatusVertrag frm = new frmStammFBStatusVertrag();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammFBTerm_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same FBStammTerm flag as the term list handler above; these two buttons are
                // always allowed or denied together.
                if (FBStammTerm == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Term window; separate form type from the list window but reached under the
                    // same flag.
                    frmStammFBTerm frm = new frmStammFBTerm();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammFBTermTexte_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBStammTermTexte is its own flag, distinct from FBStammTerm, so access to terms
                // does not include their texts.
                if (FBStammTermTexte == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammFBTermTexte frm = new frmStammFBTermTexte();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammFBTermVer_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // FBStammTermVer is another separate flag next to FBStammTerm and
                // FBStammTermTexte.
                if (FBStammTermVer == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammFBTermVer frm = new frmStammFBTermVer();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnFBKal_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The calendar button reads FBStammKalender.
                if (FBStammKalender == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // frmStammFBKalender is shown modelessly like the other FB master data
                    // windows.
                    frmStammFBKalender frm = new frmStammFBKalender();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        #endregion Fernabsatz-Buchhaltung

        // --------------------------------------------------
        // ---------- Vermietung ----------------------------
        // --------------------------------------------------
        #region Vermietung
        private void BtnAuftraege_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verm gates the order window. The order list has its own flag, VermAuftragListe,
                // in the handler further down.
                if (Verm == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Parameterless constructor; the window gets nothing from the main window.
                    frmVerm frm = new frmVerm();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        private void BtnProt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Prot gates the single protocol window. The protocol list uses a separate flag,
                // ProtListe, unlike the Faktura lists, which reuse their entry flags.
                if (Prot == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // frmProt receives the literal 0, passed unchanged.
                    frmProt frm = new frmProt("0");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        private void BtnProtListe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ProtListe is independent of Prot, so a user may see the list while the single
                // protocol window is denied, or the reverse.
                if (ProtListe == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmProtListe frm = new frmProtListe();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnVermAuftragListe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // VermAuftragListe is separate from Verm, following the Prot and ProtListe pattern
                // rather than the Faktura one.
                if (VermAuftragListe == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmVermAuftragListe frm = new frmVermAuftragListe();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnVermFakturaRELst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // VermFakturaRE guards both this list and the entry window in
                // BtnVermFakturaRE_Click, so rental invoices follow the Faktura pattern of one
                // flag per kind.
                if (VermFakturaRE == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Dedicated list form; it takes no arguments and is a different type from the
                    // Faktura RE list.
                    frmVermFakturaRELst frm = new frmVermFakturaRELst();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnVermFakturaRE_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same VermFakturaRE flag as the list handler above.
                if (VermFakturaRE == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Entry window for rental invoices, a separate type from frmFakturaRE.
                    frmVermFakturaRE frm = new frmVermFakturaRE();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnVermScheine_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // VermScheine gates this window.
                if (VermScheine == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // frmVermScheine receives the literal 0, passed unchanged.
                    frmVermScheine frm = new frmVermScheine("0");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammVermArtikel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // VermStammArtikel gates this button, not StammArtikel.
                if (VermStammArtikel == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Same form and same two empty strings as BtnStammArtikel_Click, but gated by
                    // VermStammArtikel instead of StammArtikel. The article master window is
                    // therefore reachable through either flag, and denying one flag alone does not
                    // block it.
                    frmStammArtikel frm = new frmStammArtikel("", "");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammVermFzgArt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // VermStammFzgArt gates this window.
                if (VermStammFzgArt == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammVermFzgArt frm = new frmStammVermFzgArt();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        #endregion Vermietung

        // --------------------------------------------------
        // ---------- Leihverkehr ---------------------------
        // --------------------------------------------------
        #region Leihverkehr
        private void BtnLeihverkehr_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Leihverkehr gates the main lending window. The reminder, address, list and
                // master data buttons in this region each read their own flag.
                if (Leihverkehr == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmLeihverkehr frm = new frmLeihverkehr();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnLeihverkehrMahn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // LeihMahn is checked independently of Leihverkehr.
                if (LeihMahn == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmLeihverkehrMahn frm = new frmLeihverkehrMahn();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        private void BtnAdrLeih_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // LeihAdr gates the lending address view.
                if (LeihAdr == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // frmAdr receives two literals, 0 and AdrLeih, on every click.
                    frmAdr frm = new frmAdr("0", "AdrLeih");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnLeihverkehrListe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // LeihListe is independent of Leihverkehr, so the lending list can be granted
                // without the lending window.
                if (LeihListe == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmLeihverkehrListe frm = new frmLeihverkehrListe();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammLeihartikel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // LeihStammArtikel gates the lending article master data, separate from both
                // StammArtikel and VermStammArtikel.
                if (LeihStammArtikel == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Distinct form type from frmStammArtikel, so this is not another route to the
                    // article master window used by the two article buttons.
                    frmStammLeihartikel frm = new frmStammLeihartikel();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammLeihartikelBereich_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // LeihStammBereich gates this window.
                if (LeihStammBereich == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammLeihartikelBereich frm = new frmStammLeihartikelBereich();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        #endregion Leihverkehr

        // --------------------------------------------------
        // ---------- Stamm ---------------------------------
        // --------------------------------------------------
        #region Stamm
        private void BtnStammAdrArt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // StammAdrArt gates the address type window. The change window has its own flag in
                // the next handler.
                if (StammAdrArt == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammAdrArt frm = new frmStammAdrArt();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The address type change window has its own right StammAdrArtWechsel.
        /// </summary>
        private void BtnStammAdrArt_Wechsel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (StammAdrArtWechsel == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammAdrArt_Wechsel frm = new frmStammAdrArt_Wechsel();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammAnreden_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // StammAnreden gates this window.
                if (StammAnreden == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammAnreden frm = new frmStammAnreden();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammArtikel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // StammArtikel is one of two flags that open frmStammArtikel; see
                // BtnStammVermArtikel_Click.
                if (StammArtikel == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    // Constructor arguments are the same two empty strings as in the rental
                    // article handler, so both buttons open an identically configured window.
                    frmStammArtikel frm = new frmStammArtikel("", "");
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammBLZ_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // StammBLZ gates this window.
                if (StammBLZ == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammBLZ frm = new frmStammBLZ();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        private void BtnStammDSGVO_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // StammDSGVO gates this window.
                if (StammDSGVO == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammDSGVO frm = new frmStammDSGVO();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammEinheit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // StammEinheit gates this window.
                if (StammEinheit == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammEinheit frm = new frmStammEinheit();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammGruppe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // StammGruppe gates this window.
                if (StammGruppe == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammGruppe frm = new frmStammGruppe();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammKontaktart_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // StammKontaktart gates this window.
                if (StammKontaktart == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammKontaktart frm = new frmStammKontaktart();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnStammLand_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // StammLand is the last flag in the Stamm region.
                if (StammLand == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    frmStammLand frm = new frmStammLand();
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                // As in every handler, a failure opening the window shows only its message and
                // leaves the main window running.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        #endregion Stamm

    }
}
