/*
 * Handles the main window's startup and sends ribbon button clicks to helper methods defined
 * elsewhere in the partial class. On load, the window is placed at the left edge near the bottom
 * of the primary screen, and the title and status fields are filled from the first entry of
 * kom.Erl. BtnAkt is enabled only when GetAktCount returns nonzero, and Timer1 is then started.
 * Most click handlers call CloseFensterV and then StartFensterV with a numeric code, so every such
 * click runs the close step before the open step. Some handlers also set shared fields such as
 * vonStamm, grend, a, tkolV and django, and where those assignments sit relative to the calls
 * decides what the started code sees.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using combit.ListLabel22;
using System.Data.Entity;
using sev.Lock;
using Xceed.Wpf.Toolkit.PropertyGrid;
using Microsoft.Win32;
using MindFusion.Scheduling;
using System.Data.Entity.Core.Common.CommandTrees;
using Traysoft.AddTapi;
using System.Windows.Automation;
using Microsoft.Windows.Controls.Ribbon;


namespace CalreVio
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region    Variablen
        /// <summary>
        /// The five Java instances are created by field initializers, which run before the
        /// constructor body and so before InitializeComponent, once for each MainWindow.
        /// </summary>
        private Java Test = new Java();
        private Java Bericht = new Java();
        private Java Test2 = new Java();
        private Java Einstell = new Java();
        private Java Print = new Java();
        /// <summary>
        /// Sfrm and Aform are public and built during field initialization, so any code holding a
        /// MainWindow can reach them as soon as the constructor has returned.
        /// </summary>
        public AdrSuche Sfrm = new AdrSuche();
        public FAdr Aform = new FAdr();
        private SplashScreen oSplash;
        /// <summary>
        /// The constructor only calls InitializeComponent; everything that reads kom.Erl or touches
        /// controls waits for Window_Loaded.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }
        #endregion
        #region    Oberfläche
        /// <summary>
        /// Ribbon control fields. Window_Loaded writes BtnAkt.IsEnabled, so BtnAkt must refer to a
        /// control by the time the Loaded event fires, or that assignment throws a
        /// NullReferenceException.
        /// </summary>
        internal Ribbon ribbon;
        internal RibbonButton BtnRibbon01;
        internal RibbonButton BtnRibbon02;
        internal RibbonButton BtnRibbon03;
        internal RibbonButton BtnRibbon04;
        internal RibbonButton BtnRibbon05;
        internal RibbonButton BtnRibbon06;
        internal RibbonButton BtnRibbon07;
        internal RibbonButton BtnRibbon08;
        internal RibbonButton BtnRibbon09;
        internal RibbonButton BtnRibbon10;
        internal RibbonButton BtnRibbon11;
        internal RibbonButton BtnRibbon12;
        internal RibbonButton BtnAdr;
        internal RibbonButton BtnAdrFB1;
        internal RibbonButton BtnAdr_Bem;
        internal RibbonButton BtnAdr_Dup;
        internal RibbonButton BtnAdr_Geb;
        internal RibbonButton BtnAdr_Gesp;
        internal RibbonButton BtnAdr_ZertListe;
        internal RibbonButton BtnAdr_ListeAusw;
        internal RibbonButton BtnAkt;
        internal RibbonButton BtnAktEMailEinlesen;
        internal RibbonButton BtnAktNeu;
        internal RibbonButton BtnAktWord;
        internal RibbonButton BtnAktWordSer;
        internal RibbonButton BtnAktEMail;
        internal RibbonButton BtnAktEMailSer;
        internal RibbonButton BtnAktCal;
        internal RibbonButton BtnAktMicro;
        internal RibbonButton BtnAktTel;
        internal RibbonButton BtnAktTelAnk;
        internal RibbonButton BtnAktTelListe;
        internal RibbonButton BtnAktTimer;
        internal RibbonButton BtnAktErinnerung;
        internal RibbonButton BtnAktFibu;
        internal RibbonButton BtnAktListe;
        internal RibbonButton BtnAktOffen;
        internal RibbonButton BtnAktProj;
        internal RibbonButton BtnAktWV;
        internal RibbonButton BtnFakturaAG;
        internal RibbonButton BtnFakturaAB;
        internal RibbonButton BtnFakturaGU;
        internal RibbonButton BtnFakturaRE;
        internal RibbonButton BtnFakturaVE;
        internal RibbonButton BtnFakturaAGLst;
        internal RibbonButton BtnFakturaABLst;
        internal RibbonButton BtnFakturaGULst;
        internal RibbonButton BtnFakturaRELst;
        internal RibbonButton BtnFakturaVELst;
        internal RibbonButton BtnStammFakturaNrKreis;
        internal RibbonTab tabFB;
        internal RibbonButton BtnAdrFB;
        internal RibbonButton BtnFBMySQL;
        internal RibbonButton BtnFBFilter;
        internal RibbonButton BtnAdrFBFibu;
        internal RibbonButton BtnAdrFBPPTKJP;
        internal RibbonButton BtnAdrFBPTKTLN;
        internal RibbonButton BtnStammFBTermVer;
        internal RibbonButton BtnStammFBBereich;
        internal RibbonButton BtnStammFBKursInfo;
        internal RibbonButton BtnStammFBRaum;
        internal RibbonButton BtnStammFBTermLst;
        internal RibbonButton BtnStammFBStatusVertrag;
        internal RibbonButton BtnStammFBTerm;
        internal RibbonButton BtnStammFBTermTexte;
        internal RibbonButton BtnFBKal;
        internal RibbonTab tabProt;
        internal RibbonButton BtnProt;
        internal RibbonButton BtnProtListe;
        internal RibbonTab tabVerm;
        internal RibbonButton BtnAuftraege;
        internal RibbonButton BtnVermAuftragListe;
        internal RibbonButton BtnVermFakturaRELst;
        internal RibbonButton BtnVermScheine;
        internal RibbonButton BtnVermFakturaRE;
        internal RibbonButton BtnStammVermArtikel;
        internal RibbonButton BtnStammVermFzgArt;
        internal RibbonButton BtnStammVermStatus;
        internal RibbonTab tabLeih;
        internal RibbonButton BtnLeihverkehr;
        internal RibbonButton BtnLeihverkehrMahn;
        internal RibbonButton BtnAdrLeih;
        internal RibbonButton BtnLeihverkehrListe;
        internal RibbonButton BtnStammLeihartikel;
        internal RibbonButton BtnStammLeihartikelBereich;
        internal RibbonButton BtnAbmelden;
        internal RibbonButton BtnPersAllg;
        internal RibbonButton BtnPersToDo;
        internal RibbonButton BtnStammAdrArt;
        internal RibbonButton BtnStammAdrArt_Wechsel;
        internal RibbonButton BtnStammAnreden;
        internal RibbonButton BtnStammArtikel;
        internal RibbonButton BtnStammBLZ;
        internal RibbonButton BtnStammDSGVO;
        internal RibbonButton BtnStammEinheit;
        internal RibbonButton BtnStammGruppe;
        internal RibbonButton BtnStammKontaktart;
        internal RibbonButton BtnStammLand;
        internal RibbonButton BtnStammMwSt;
        internal RibbonButton BtnStammNetz;
        internal RibbonButton BtnStammOrdner;
        internal RibbonButton BtnStammPers;
        internal RibbonButton BtnStammPLZOrt;
        internal RibbonButton BtnStammProj;
        internal RibbonButton BtnStammStatus;
        internal RibbonButton BtnStammTextbau;
        internal RibbonButton BtnStammVersandart;
        internal RibbonButton BtnStammZahlart;
        internal RibbonButton BtnStammZert;
        internal RibbonButton BtnStammZugangRubrik;
        internal RibbonButton BtnStammPersConfig;
        internal RibbonButton BtnStammPersConfigOut;
        internal RibbonButton BtnStammZentral;
        internal RibbonButton BtnPWGen;
        internal RibbonButton BtnMaps;
        internal RibbonButton BtnImport;
        internal RibbonButton BtnArch;
        internal RibbonButton BtnBackup;
        internal RibbonButton BtnChange;
        internal RibbonButton BtnVersion;

        #endregion
        #region    Loaded / Closed
        private void Ribbon_Loaded(object sender, RoutedEventArgs e)
        {
            Microsoft.Windows.Controls.Ribbon.Ribbon ribbon = sender as Microsoft.Windows.Controls.Ribbon.Ribbon;
        }
        /// <summary>
        /// Startup handler for the Loaded event. It reads kom.Erl[0] three times, so kom.Erl must
        /// hold at least one entry before the window loads; an empty collection makes the indexer
        /// throw here.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Left is fixed at 0, and Top is chosen so the window's bottom edge sits 40 units
            // above the bottom of the full primary screen height. For example, a screen height of
            // 1040 and a window Height of 600 give Top = 1040 - 600 - 40 = 400.
            this.Left = 0;
            this.Top = System.Windows.SystemParameters.FullPrimaryScreenHeight - this.Height - 40;
            // The title joins a fixed product text, a run of spaces, the client number and the
            // client name, all taken from the first kom.Erl entry.
            this.Title = "NORRETO Adress" + "       " + kom.Erl[0].Mandant1 + " - " + kom.Erl[0].Mandant1Name;
            // KmpErlZ only carries the two values here: Weitergabe1 and Weitergabe2 receive
            // Mandant1 and Mandant1Name and are copied straight into the two status text fields.
            KmpErlZ kmpErlZ = new KmpErlZ();
            kmpErlZ.Weitergabe1 = kom.Erl[0].Mandant1;
            kmpErlZ.Weitergabe2 = kom.Erl[0].Mandant1Name;
            StatusMandant.Text = kmpErlZ.Weitergabe1;
            TextboxMandantName.Text = kmpErlZ.Weitergabe2;
            // The count display starts at "0" on every load, whatever it showed before.
            StatusAnzahl.Text = "0"; ;
            // Any nonzero result from GetAktCount, negative values included, enables BtnAkt; only
            // exactly 0 disables it. This check runs once per load and is not repeated in this
            // part of the class.
            int akt = GetAktCount();
            if(akt == 0)
            {
                BtnAkt.IsEnabled = false;
            }
            else
            {
                BtnAkt.IsEnabled = true;
            }
            // lblPers shows the number of the active person from the same first kom.Erl entry.
            lblPers.Content = kom.Erl[0].PersNrAktiverPers;
            // Timer1 is started as the last step, after the title, status fields, BtnAkt state and
            // person label have been set.
            Timer1.Start();
        }
        private void Window_Closed(object sender, EventArgs e)
        {   
        }
        #endregion
        #region Button Events
        #region Daten Tasks
        #region Ribbon Kategorie: Kontakt
        /// <summary>
        /// The field a is reset to 0 before StartFB runs, so StartFB sees 0 here. BtnAdr_Click
        /// calls StartFB without touching a.
        /// </summary>
        private void BtnAdrFB_Click(object sender, RoutedEventArgs e)
        {
            a = 0;
            StartFB();
        }

        /// <summary>
        /// Typical list handler: CloseFensterV runs first and StartFensterV second, with the code
        /// 112 as its only argument.
        /// </summary>
        private void BtnVermAuftragListe_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(112);
        }
        private void BtnFBMySQL_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(90);
        }

        private void BtnFBFilter_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(97);
        }

        private void BtnAdrFBFibu_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(89);
         
        }

        private void BtnAdrFBPPTKJP_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(57);

        }

        private void BtnAdrFBPTKTLN_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(52);

        }
        private void BtnFBKal_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Unlike BtnAdrFB_Click, this handler calls StartFB without calling CloseFensterV and
        /// without resetting a, so a keeps whatever value it last had.
        /// </summary>
        private void BtnAdr_Click(object sender, RoutedEventArgs e)
        {
            StartFB();
        }

        /// <summary>
        /// The order is close, then StartFB, then StartFensterV(32), so the StartFB step always
        /// runs between the close and the open call.
        /// </summary>
        private void BtnAdr_Bem_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFB();
            StartFensterV(32);
        }
        /// <summary>
        /// Starts the duplicate step directly through Start_ADr_Dup, without calling CloseFensterV
        /// first.
        /// </summary>
        private void BtnAdr_Dup_Click(object sender, RoutedEventArgs e)
        {
            Start_ADr_Dup();
        }

        private void BtnAdr_Geb_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(26);
        }

        private void BtnAdr_Gesp_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(59);

        }
        /// <summary>
        /// The kolAdr, kolAuf and kolVerm flags are cleared before the close and open calls.
        /// kolZert is set to true and grend to false only after StartFensterV(25) has returned, so
        /// code run inside that call still sees the previous kolZert and grend values.
        /// </summary>
        private void BtnAdr_ZertListe_Click(object sender, RoutedEventArgs e)
        {
            tkolV.kolAdr = false; tkolV.kolAuf = false; tkolV.kolVerm = false;
            CloseFensterV();
            StartFensterV(25);

            tkolV.kolZert = true;
            grend = false;
        }
        /// <summary>
        /// Follows the same pattern as the certificate list but opens code 57 and sets django.Acc
        /// instead of kolZert. Code 57 is also used by BtnAdrFBPPTKJP_Click, which sets none of
        /// these flags.
        /// </summary>
        private void BtnAdr_ListeAusw_Click(object sender, RoutedEventArgs e)
        {
            tkolV.kolAdr = false; tkolV.kolAuf = false; tkolV.kolVerm = false;
            CloseFensterV();
            StartFensterV(57);

            django.Acc = true;
            grend = false;

        }
        #endregion
        #region Ribbon Kategorie: Aktivitäten
        /// <summary>
        /// Reachable only when Window_Loaded enabled BtnAkt, that is when GetAktCount returned
        /// nonzero at load. Code 28 is also passed by BtnStammPLZOrt_Click.
        /// </summary>
        private void BtnAkt_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(28);
        }
        private void BtnAktEMailEinlesen_Click(object sender, RoutedEventArgs e)
        {
           
        }
        private void BtnAktWord_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(55);
        }

        /// <summary>
        /// Calls StartVorgangWord directly, with no CloseFensterV step, unlike BtnAktWord_Click,
        /// which uses code 55.
        /// </summary>
        private void BtnAktWordSer_Click(object sender, RoutedEventArgs e)
        {
            StartVorgangWord();
        }

        private void BtnAktEmail_Click(object sender, RoutedEventArgs e)
        {
           
        }
        /// <summary>
        /// Aufnahme runs only after StartFensterV(56) has returned, so it follows the close and
        /// open steps.
        /// </summary>
        private void BtnAktNeu_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(56);
            Aufnahme();
        }

        private void BtnAktEmailSer_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void BtnAktCal_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void BtnAktMicro_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(38);
        }

        /// <summary>
        /// Uses StartFormV instead of the CloseFensterV/StartFensterV pair, so nothing is closed
        /// first. BtnAktTelAnk_Click does the same with code 77.
        /// </summary>
        private void BtnAktTel_Click(object sender, RoutedEventArgs e)
        {
            StartFormV(51);
        }

        private void BtnAktTelAnk_Click(object sender, RoutedEventArgs e)
        {
            StartFormV(77);
        }

        private void BtnAktTelListe_Click(object sender, RoutedEventArgs e)
        {
            // StartTelListe is called directly, without a close step.
            StartTelListe();
        }

        private void BtnAktTimer_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(78);
        }

        private void BtnAktErinnerung_Click(object sender, RoutedEventArgs e)
        {

        }

        private void BtnAktFibu_Click(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// django.Abf is set to false after the close and before the open, so StartFensterV(35)
        /// always runs with Abf false.
        /// </summary>
        private void BtnAktListe_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            django.Abf = false;
            StartFensterV(35);
        }

        private void BtnAktOffen_Click(object sender, RoutedEventArgs e)
        {
            // StartVorgang is called directly, with no close step.
            StartVorgang();
        }

        private void BtnAktProj_Click(object sender, RoutedEventArgs e)
        {
            
        }


        private void BtnAktWV_Click(object sender, RoutedEventArgs e)
        {
           
        }
        #endregion
        #region    Ribbon Kategorie: Fibu
        /// <summary>
        /// Each of the five document buttons (AG, AB, GU, RE, VE) calls its own StartFaktura method
        /// directly. The matching list buttons below use codes 169 to 173, in that same order.
        /// </summary>
        private void BtnFakturaAG_Click(object sender, RoutedEventArgs e)
        {
            StartFakturaAG();
        }

        private void BtnFakturaAB_Click(object sender, RoutedEventArgs e)
        {
            StartFakturaAB();
        }
        

        private void BtnFakturaGU_Click(object sender, RoutedEventArgs e)
        {
            StartFakturaGU();
        }

        private void BtnFakturaRE_Click(object sender, RoutedEventArgs e)
        {
            StartFakturaRE();
        }

        private void BtnFakturaVE_Click(object sender, RoutedEventArgs e)
        {
            StartFakturaVE();
        }

        /// <summary>
        /// The list handlers close before they open, unlike the document handlers above them.
        /// </summary>
        private void BtnFakturaAGLst_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(169);
        }

        private void BtnFakturaABLst_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(170);
        }

        private void BtnFakturaGULst_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(171);
        }

        private void BtnFakturaRELst_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(172);
        }

        private void BtnFakturaVELst_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(173);

        }

        /// <summary>
        /// The number range button passes code 164, which BtnArch_Click also passes.
        /// </summary>
        private void BtnStammFakturaNrKreis_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(164);
        }
        #endregion
        #region    Ribbon Kategorie: Protokoll
        private void BtnProt_Click(object sender, RoutedEventArgs e)
        {
            // StartProt runs before AktProt, so AktProt always follows it.
            StartProt();
            AktProt();
        }
        private void BtnProtListe_Click(object sender, RoutedEventArgs e)
        {
            // Closes, then opens the log list with code 41.
            CloseFensterV();
            StartFensterV(41);
        }
        #endregion
        #region    Ribbon Kategorie: Ausleihe
        private void BtnAuftraege_Click(object sender, RoutedEventArgs e)
        {
            // StartAuf is called directly, without a close step.
            StartAuf();
        }

        private void BtnVermScheine_Click(object sender, RoutedEventArgs e)
        {
            // Etikett is called directly, with no arguments and no close step.
            Etikett();
        }

        /// <summary>
        /// Calls the same StartFakturaRE as BtnFakturaRE_Click, so both buttons run one code path.
        /// </summary>
        private void BtnVermFakturaRE_Click(object sender, RoutedEventArgs e)
        {
            StartFakturaRE();
        }

        /// <summary>
        /// Passes code 172, the same as BtnFakturaRELst_Click, so both buttons make the same
        /// StartFensterV call.
        /// </summary>
        private void BtnVermFakturaRELst_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(172);
        }

        /// <summary>
        /// Closes and opens code 30 in the usual order; the vehicle type button below does the same
        /// with code 31.
        /// </summary>
        private void BtnStammVermArtikel_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(30);
        }

        private void BtnStammVermFzgArt_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(31);

        }
        #endregion
        #region    Ribbon Kategorie: Leihverkehr 
        private void BtnLeihverkehr_Click(object sender, RoutedEventArgs e)
        {
            // StartLeiheinzel is called directly, with no close step.
            StartLeiheinzel();
        }

        private void BtnLeihverkehrMahn_Click(object sender, RoutedEventArgs e)
        {
            // StartMahnung is called directly, with no close step.
            StartMahnung();
        }

        private void BtnAdrLeih_Click(object sender, RoutedEventArgs e)
        {
            // Same single StartFB call as BtnAdr_Click, with no close and no reset of a.
            StartFB();
        }

        private void BtnLeihverkehrListe_Click(object sender, RoutedEventArgs e)
        {
            // The loan list opens with code 80; the two loan item master data buttons below use
            // codes 74 and 33.
            CloseFensterV();
            StartFensterV(80);
        }

        private void BtnStammLeihartikel_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(74);
        }

        private void BtnStammLeihartikelBereich_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(33);
        }
        #endregion
        #region    Ribbon Kategorie: Stamm
        /// <summary>
        /// The sign-off button takes the same close-then-open path as the master data buttons, with
        /// code 3.
        /// </summary>
        private void BtnAbmelden_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(3);
        }

        /// <summary>
        /// Codes 7 and 4 serve the two person buttons, each with a close step first.
        /// </summary>
        private void BtnPersAllg_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(7);
        }

        private void BtnPersToDo_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(4);
        }


        private void BtnStammAdrArt_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(36);
        }

        private void BtnStammAdrArt_Wechsel_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(159);
        }

        /// <summary>
        /// vonStamm is set to true before the close and open calls, so it is already true while
        /// both run. The handlers for Kontaktart, Land, MwSt, Ordner, Proj, Status and Versandart
        /// do the same. No handler in this part of the class sets it back to false.
        /// </summary>
        private void BtnStammAnreden_Click(object sender, RoutedEventArgs e)
        {
            vonStamm = true;
            CloseFensterV();
            StartFensterV(50);
        }

        private void BtnStammArtikel_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(27);
        }


        /// <summary>
        /// Standard pair with code 49; BtnStammDSGVO_Click uses 160 the same way.
        /// </summary>
        private void BtnStammBLZ_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(49);
        }


        private void BtnStammDSGVO_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(160);
        }
        private void BtnStammEinheit_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(29);
        }

        private void BtnStammGruppe_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(48);
        }

        private void BtnStammKontaktart_Click(object sender, RoutedEventArgs e)
        {
            vonStamm = true;
            CloseFensterV();
            StartFensterV(47);
        }


        private void BtnStammLand_Click(object sender, RoutedEventArgs e)
        {
            vonStamm = true;
            CloseFensterV();
            StartFensterV(46);
        }

        private void BtnStammMwSt_Click(object sender, RoutedEventArgs e)
        {
            vonStamm = true;
            CloseFensterV();
            StartFensterV(58);
        }


        private void BtnStammNetz_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(34);
        }


        private void BtnStammOrdner_Click(object sender, RoutedEventArgs e)
        {
            vonStamm = true;
            CloseFensterV();
            StartFensterV(37);
        }

        /// <summary>
        /// The person master data button opens code 1 without setting vonStamm, unlike the
        /// Anreden-style handlers above.
        /// </summary>
        private void BtnStammPers_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(1);
        }


        /// <summary>
        /// Passes code 28, the same as BtnAkt_Click, so both make an identical StartFensterV call.
        /// Unlike BtnAkt, this button does not depend on the load-time activity count.
        /// </summary>
        private void BtnStammPLZOrt_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(28);
        }

        private void BtnStammProj_Click(object sender, RoutedEventArgs e)
        {
            vonStamm = true;
            CloseFensterV();
            StartFensterV(24);
        }

        private void BtnStammStatus_Click(object sender, RoutedEventArgs e)
        {
            vonStamm = true;
            CloseFensterV();
            StartFensterV(39);
        }


        /// <summary>
        /// Code 12 with a close first; it sets no shared flags.
        /// </summary>
        private void BtnStammTextbau_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(12);
        }
        private void BtnStammVersandart_Click(object sender, RoutedEventArgs e)
        {
            vonStamm = true;
            CloseFensterV();
            StartFensterV(10);
        }


        /// <summary>
        /// Code 9 with a close first; it sets no shared flags.
        /// </summary>
        private void BtnStammZahlart_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(9);
        }
        /// <summary>
        /// Code 161, reached after CloseFensterV, with no flag set.
        /// </summary>
        private void BtnStammZert_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(161);
        }
        /// <summary>
        /// Code 67, after a close step.
        /// </summary>
        private void BtnStammZugangRubrik_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(67);
        }
        private void BtnStammPersConfig_Click(object sender, RoutedEventArgs e)
        {
            // StartPersConfig is called directly, without CloseFensterV.
            StartPersConfig();
        }

        private void BtnStammPersConfigOut_Click(object sender, RoutedEventArgs e)
        {
            // ConfigReset is called directly, with no close and no other setup.
            ConfigReset();
        }

        /// <summary>
        /// Code 65 after a close step.
        /// </summary>
        private void BtnStammZentral_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(65);
        }
        #endregion
        #region    Ribbon Kategorie: Tools
        private void BtnMaps_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Code 63 after a close step.
        /// </summary>
        private void BtnImport_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(63);
        }
        /// <summary>
        /// Passes code 164, the same as BtnStammFakturaNrKreis_Click, so both buttons reach the
        /// same StartFensterV call.
        /// </summary>
        private void BtnArch_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(164);
        }
        /// <summary>
        /// Code 94 with a close first.
        /// </summary>
        private void BtnBackup_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(94);
        }
        /// <summary>
        /// Code 152 with a close first.
        /// </summary>
        private void BtnChange_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(152);
        }
        /// <summary>
        /// Code 21 with a close first; like most ribbon handlers it takes nothing from sender or e.
        /// </summary>
        private void BtnVersion_Click(object sender, RoutedEventArgs e)
        {
            CloseFensterV();
            StartFensterV(21);
            }

        


        #endregion

        #endregion
        #endregion


    }
}
