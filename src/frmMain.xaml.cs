/*
 * Runs the application's main window. It builds a ribbon of tabs and buttons in code, guards each
 * button with a per-user permission flag, keeps a workstation licence count and shows a recurring
 * reminder. The constructor calls PAnmeldung, seeds the shared Application.Current.Properties
 * keys, builds the ribbon and reads the user number from appSettings. It then calls PZugriff and
 * stops if Break is set; otherwise it continues with PLizenz, PRibbon, PVertrag, the window title
 * and the reminder timer. On load the window claims a licence seat in the central settings table
 * when the SetKey appSetting is 0. On close it gives the seat back and resets SetKey, unless Break
 * is set, and then shuts the whole application down.
 */
using Microsoft.Win32;
using System.Windows.Controls.Ribbon;
using System;
using System.Configuration;
using System.Data;
using System.IO.Packaging;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Threading;
using Traysoft.AddTapi;
using Window = System.Windows.Window;
using Application = System.Windows.Application;


//VersionHistory:
//int start = 100 00.0 00 (Erste Ziffer = Major, 2 Ziffern = Minor, Punkt, 3 Ziffern = Build)


namespace CalreVio
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        //Version
        private string strVersion = "1.0.0.026";
        /// <summary>
        /// Encodes the same version as one integer, following the scheme above: 100026 splits into
        /// major 1, minor 00 and build 026.
        /// </summary>
        private int intVersion = 100026;

        //EntityFramework
        EvdaTroEntities EntitiesString;

        //globale Variablen
        int User;
        private string ri01;
        private string ri02;
        private string ri03;
        private string ri04;
        private string ri05;
        private string ri06;
        private string ri07;
        private string ri08;
        private string ri09;
        private string ri10;
        private string ri11;
        private string ri12;

        //Timer
        DispatcherTimer dt = new DispatcherTimer();
        /// <summary>
        /// Reminder interval as TimeSpan text such as "00:15:00". Dt_tick parses it again on every
        /// tick. It stays null when the per-user reminder window setting is not "Ja".
        /// </summary>
        string WVZeit;
        /// <summary>
        /// Time counted since the last reminder. It starts at TimeSpan.Zero as the field default,
        /// and Dt_tick resets it after each reminder.
        /// </summary>
        TimeSpan ts;

        //Zugriffsrechte
        bool ModFB;
        /// <summary>
        /// ModFB, ModLeih and ModVerm decide in Ribbon_Loaded whether the Fortbildung, Leihverkehr
        /// and Vermittlung tabs are visible or collapsed.
        /// </summary>
        bool ModLeih;
        bool ModVerm;
        /// <summary>
        /// Stop flag. When it is true the constructor returns right after PZugriff, and
        /// Window_Closed neither releases a licence seat nor resets SetKey. Window_Loaded sets it
        /// true when no seat is free and false after a successful claim.
        /// </summary>
        bool Break;
        /// <summary>
        /// Per-feature permission flags start here. Each click handler checks one flag and shows
        /// the no-access notice when it is false. As bool fields they start false, so every guarded
        /// feature is refused until something sets its flag to true.
        /// </summary>
        bool Adr;
        bool AdrBem;
        bool AdrDup;
        bool AdrGeb;
        bool AdrGesp;
        bool AdrListeAusw;
        bool AdrZertListe;
        bool Akt;
        bool AktWord;
        bool AktEMail;
        bool AktFibu;
        bool AktMicro;
        bool AktOffen;
        bool AktProj;
        bool AktTel;
        bool AktTelAnk;
        bool AktTelListe;
        bool AktTimer;
        bool AktWV;
        bool FaktAB;
        bool FaktAG;
        bool FaktGU;
        bool FaktRE;
        bool FaktVE;
        bool GlobalArch;
        bool GlobalImExport;
        bool GlobalMaps;
        bool PersAllg;
        bool Prot;
        bool ProtListe;
        bool StammAdrArt;
        bool StammAdrArtWechsel;
        bool StammAnreden;
        bool StammArtikel;
        bool StammBLZ;
        bool StammDSGVO;
        bool StammEinheit;
        bool StammFaktNrKreis;
        bool StammGruppe;
        bool StammKontaktart;
        bool StammLand;
        bool StammMwSt;
        bool StammNetz;
        bool StammOrdner;
        bool StammPers;
        bool StammPLZOrt;
        bool StammProj1;
        bool StammStatus;
        bool StammTextbau;
        bool StammVersandart;
        bool StammZahlart;
        bool StammZugangRubrik;
        bool StammPersConfig;
        bool StammZentral;
        bool StammZert;
        bool FBAdr;
        bool FBAdrFibu;
        bool FBAdrPPTKJP;
        bool FBAdrPrktTln;
        bool FBFilter;
        bool FBMySQL;
        bool FBStammBereich;
        bool FBStammKalender;
        bool FBStammKursInfo;
        bool FBStammRaum;
        bool FBStammStatusVertrag;
        bool FBStammTerm;
        bool FBStammTermTexte;
        bool FBStammTermVer;
        bool Verm;
        bool VermAuftragListe;
        bool VermStammArtikel;
        bool VermFakturaRE;
        bool VermStammFzgArt;
        bool VermScheine;


        bool LeihAdr;
        bool Leihverkehr;
        bool LeihMahn;
        bool LeihListe;
        bool LeihStammArtikel;
        bool LeihStammBereich;

        //Ribbon
        internal Ribbon ribbon;
        /// <summary>
        /// Twelve quick-access buttons on the Start tab. InitializeComponent creates them without
        /// labels and wires all of them to BtnRibbon_Click, so that one handler serves all twelve.
        /// </summary>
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
        /// <summary>
        /// The three module tabs are kept in fields so Ribbon_Loaded can change their visibility
        /// after the ribbon exists.
        /// </summary>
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

        /// <summary>Builds the ribbon in code: 10 tabs with one group each; the fields above hold the named parts.</summary>
        private void InitializeComponent()
        {
            this.Loaded += Window_Loaded;
            this.Closed += Window_Closed;

            ribbon = new Ribbon();
            ribbon.Loaded += Ribbon_Loaded;

            RibbonGroup start = NeueGruppe(NeuerTab("Start"), "Schnellzugriff");
            BtnRibbon01 = NeuerButton(start, null, BtnRibbon_Click);
            BtnRibbon02 = NeuerButton(start, null, BtnRibbon_Click);
            BtnRibbon03 = NeuerButton(start, null, BtnRibbon_Click);
            BtnRibbon04 = NeuerButton(start, null, BtnRibbon_Click);
            BtnRibbon05 = NeuerButton(start, null, BtnRibbon_Click);
            BtnRibbon06 = NeuerButton(start, null, BtnRibbon_Click);
            BtnRibbon07 = NeuerButton(start, null, BtnRibbon_Click);
            BtnRibbon08 = NeuerButton(start, null, BtnRibbon_Click);
            BtnRibbon09 = NeuerButton(start, null, BtnRibbon_Click);
            BtnRibbon10 = NeuerButton(start, null, BtnRibbon_Click);
            BtnRibbon11 = NeuerButton(start, null, BtnRibbon_Click);
            BtnRibbon12 = NeuerButton(start, null, BtnRibbon_Click);

            RibbonGroup kontakt = NeueGruppe(NeuerTab("Kontakt"), "Adressen");
            BtnAdr = NeuerButton(kontakt, "Adressen", BtnAdr_Click);
            BtnAdrFB1 = NeuerButton(kontakt, "FB-Adressen", BtnAdrFB_Click);
            BtnAdr_Bem = NeuerButton(kontakt, "Bemerkungen", BtnAdr_Bem_Click);
            BtnAdr_Dup = NeuerButton(kontakt, "Dubletten", BtnAdr_Dup_Click);
            BtnAdr_Geb = NeuerButton(kontakt, "Geburtstage", BtnAdr_Geb_Click);
            BtnAdr_Gesp = NeuerButton(kontakt, "Gesperrt", BtnAdr_Gesp_Click);
            BtnAdr_ZertListe = NeuerButton(kontakt, "Zertifikate", BtnAdr_ZertListe_Click);
            BtnAdr_ListeAusw = NeuerButton(kontakt, "Listenauswahl", BtnAdr_ListeAusw_Click);

            RibbonGroup aktivitaeten = NeueGruppe(NeuerTab("Aktivitäten"), "Aktivitäten");
            BtnAkt = NeuerButton(aktivitaeten, "Aktivitäten", BtnAkt_Click);
            BtnAktEMailEinlesen = NeuerButton(aktivitaeten, "E-Mails einlesen", BtnAktEMailEinlesen_Click);
            BtnAktNeu = NeuerButton(aktivitaeten, "Neue Aktivität", BtnAktNeu_Click);
            BtnAktWord = NeuerButton(aktivitaeten, "Word-Brief", BtnAktWord_Click);
            BtnAktWordSer = NeuerButton(aktivitaeten, "Serienbrief", BtnAktWordSer_Click);
            BtnAktEMail = NeuerButton(aktivitaeten, "E-Mail", BtnAktEmail_Click);
            BtnAktEMailSer = NeuerButton(aktivitaeten, "Serien-E-Mail", BtnAktEmailSer_Click);
            BtnAktCal = NeuerButton(aktivitaeten, "Kalender", BtnAktCal_Click);
            BtnAktMicro = NeuerButton(aktivitaeten, "Diktat", BtnAktMicro_Click);
            BtnAktTel = NeuerButton(aktivitaeten, "Telefon", BtnAktTel_Click);
            BtnAktTelAnk = NeuerButton(aktivitaeten, "Anrufe", BtnAktTelAnk_Click);
            BtnAktTelListe = NeuerButton(aktivitaeten, "Telefonliste", BtnAktTelListe_Click);
            BtnAktTimer = NeuerButton(aktivitaeten, "Zeiterfassung", BtnAktTimer_Click);
            BtnAktErinnerung = NeuerButton(aktivitaeten, "Erinnerungen", BtnAktErinnerung_Click);
            BtnAktFibu = NeuerButton(aktivitaeten, "Abrechnung", BtnAktFibu_Click);
            BtnAktListe = NeuerButton(aktivitaeten, "Liste", BtnAktListe_Click);
            BtnAktOffen = NeuerButton(aktivitaeten, "Offen", BtnAktOffen_Click);
            BtnAktProj = NeuerButton(aktivitaeten, "Projekte", BtnAktProj_Click);
            BtnAktWV = NeuerButton(aktivitaeten, "Wiedervorlage", BtnAktWV_Click);

            RibbonGroup fibu = NeueGruppe(NeuerTab("Fibu"), "Faktura");
            BtnFakturaAG = NeuerButton(fibu, "Angebote", BtnFakturaAG_Click);
            BtnFakturaAB = NeuerButton(fibu, "Auftragsbestätigungen", BtnFakturaAB_Click);
            BtnFakturaGU = NeuerButton(fibu, "Gutschriften", BtnFakturaGU_Click);
            BtnFakturaRE = NeuerButton(fibu, "Rechnungen", BtnFakturaRE_Click);
            BtnFakturaVE = NeuerButton(fibu, "Verträge", BtnFakturaVE_Click);
            BtnFakturaAGLst = NeuerButton(fibu, "Angebotsliste", BtnFakturaAGLst_Click);
            BtnFakturaABLst = NeuerButton(fibu, "AB-Liste", BtnFakturaABLst_Click);
            BtnFakturaGULst = NeuerButton(fibu, "Gutschriftenliste", BtnFakturaGULst_Click);
            BtnFakturaRELst = NeuerButton(fibu, "Rechnungsliste", BtnFakturaRELst_Click);
            BtnFakturaVELst = NeuerButton(fibu, "Vertragsliste", BtnFakturaVELst_Click);
            BtnStammFakturaNrKreis = NeuerButton(fibu, "Nummernkreise", BtnStammFakturaNrKreis_Click);

            tabFB = NeuerTab("Fortbildung");
            RibbonGroup fb = NeueGruppe(tabFB, "Fortbildung");
            BtnAdrFB = NeuerButton(fb, "FB-Adressen", BtnAdrFB_Click);
            BtnFBMySQL = NeuerButton(fb, "MySQL einlesen", BtnFBMySQL_Click);
            BtnFBFilter = NeuerButton(fb, "Filter", BtnFBFilter_Click);
            BtnAdrFBFibu = NeuerButton(fb, "Fibu", BtnAdrFBFibu_Click);
            BtnAdrFBPPTKJP = NeuerButton(fb, "PPT/KJP", BtnAdrFBPPTKJP_Click);
            BtnAdrFBPTKTLN = NeuerButton(fb, "Praktikumsteilnehmer", BtnAdrFBPTKTLN_Click);
            BtnStammFBTermVer = NeuerButton(fb, "Dozentenverträge", BtnStammFBTermVer_Click);
            BtnStammFBBereich = NeuerButton(fb, "Bereiche", BtnStammFBBereich_Click);
            BtnStammFBKursInfo = NeuerButton(fb, "Kursinfos", BtnStammFBKursInfo_Click);
            BtnStammFBRaum = NeuerButton(fb, "Räume", BtnStammFBRaum_Click);
            BtnStammFBTermLst = NeuerButton(fb, "Terminliste", BtnStammFBTermLst_Click);
            BtnStammFBStatusVertrag = NeuerButton(fb, "Vertragsstatus", BtnStammFBStatusVertrag_Click);
            BtnStammFBTerm = NeuerButton(fb, "Termine", BtnStammFBTerm_Click);
            BtnStammFBTermTexte = NeuerButton(fb, "Termintexte", BtnStammFBTermTexte_Click);
            BtnFBKal = NeuerButton(fb, "Kalender", BtnFBKal_Click);

            tabProt = NeuerTab("Protokoll");
            RibbonGroup prot = NeueGruppe(tabProt, "Protokolle");
            BtnProt = NeuerButton(prot, "Protokolle", BtnProt_Click);
            BtnProtListe = NeuerButton(prot, "Protokollliste", BtnProtListe_Click);

            tabVerm = NeuerTab("Vermittlung");
            RibbonGroup verm = NeueGruppe(tabVerm, "Vermittlung");
            BtnAuftraege = NeuerButton(verm, "Aufträge", BtnAuftraege_Click);
            BtnVermAuftragListe = NeuerButton(verm, "Auftragsliste", BtnVermAuftragListe_Click);
            BtnVermFakturaRELst = NeuerButton(verm, "Rechnungsliste", BtnVermFakturaRELst_Click);
            BtnVermScheine = NeuerButton(verm, "Scheine", BtnVermScheine_Click);
            BtnVermFakturaRE = NeuerButton(verm, "Rechnungen", BtnVermFakturaRE_Click);
            BtnStammVermArtikel = NeuerButton(verm, "Artikel", BtnStammVermArtikel_Click);
            BtnStammVermFzgArt = NeuerButton(verm, "Fahrzeugarten", BtnStammVermFzgArt_Click);
            BtnStammVermStatus = NeuerButton(verm, "Status", BtnStammStatus_Click);

            tabLeih = NeuerTab("Leihverkehr");
            RibbonGroup leih = NeueGruppe(tabLeih, "Leihverkehr");
            BtnLeihverkehr = NeuerButton(leih, "Leihverkehr", BtnLeihverkehr_Click);
            BtnLeihverkehrMahn = NeuerButton(leih, "Mahnungen", BtnLeihverkehrMahn_Click);
            BtnAdrLeih = NeuerButton(leih, "Leihadressen", BtnAdrLeih_Click);
            BtnLeihverkehrListe = NeuerButton(leih, "Liste", BtnLeihverkehrListe_Click);
            BtnStammLeihartikel = NeuerButton(leih, "Leihartikel", BtnStammLeihartikel_Click);
            BtnStammLeihartikelBereich = NeuerButton(leih, "Artikelbereiche", BtnStammLeihartikelBereich_Click);

            RibbonGroup stamm = NeueGruppe(NeuerTab("Stammdaten"), "Stammdaten");
            BtnAbmelden = NeuerButton(stamm, "Abmelden", BtnAbmelden_Click);
            BtnPersAllg = NeuerButton(stamm, "Persönliche Daten", BtnPersAllg_Click);
            BtnPersToDo = NeuerButton(stamm, "Aufgaben", BtnPersToDo_Click);
            BtnStammAdrArt = NeuerButton(stamm, "Adressenarten", BtnStammAdrArt_Click);
            BtnStammAdrArt_Wechsel = NeuerButton(stamm, "Adressenart wechseln", BtnStammAdrArt_Wechsel_Click);
            BtnStammAnreden = NeuerButton(stamm, "Anreden", BtnStammAnreden_Click);
            BtnStammArtikel = NeuerButton(stamm, "Artikel", BtnStammArtikel_Click);
            BtnStammBLZ = NeuerButton(stamm, "Bankleitzahlen", BtnStammBLZ_Click);
            BtnStammDSGVO = NeuerButton(stamm, "DSGVO", BtnStammDSGVO_Click);
            BtnStammEinheit = NeuerButton(stamm, "Einheiten", BtnStammEinheit_Click);
            BtnStammGruppe = NeuerButton(stamm, "Gruppen", BtnStammGruppe_Click);
            BtnStammKontaktart = NeuerButton(stamm, "Kontaktarten", BtnStammKontaktart_Click);
            BtnStammLand = NeuerButton(stamm, "Länder", BtnStammLand_Click);
            BtnStammMwSt = NeuerButton(stamm, "MwSt-Sätze", BtnStammMwSt_Click);
            BtnStammNetz = NeuerButton(stamm, "Netzwerke", BtnStammNetz_Click);
            BtnStammOrdner = NeuerButton(stamm, "Ordner", BtnStammOrdner_Click);
            BtnStammPers = NeuerButton(stamm, "Personal", BtnStammPers_Click);
            BtnStammPLZOrt = NeuerButton(stamm, "PLZ / Orte", BtnStammPLZOrt_Click);
            BtnStammProj = NeuerButton(stamm, "Projekte", BtnStammProj_Click);
            BtnStammStatus = NeuerButton(stamm, "Status", BtnStammStatus_Click);
            BtnStammTextbau = NeuerButton(stamm, "Textbausteine", BtnStammTextbau_Click);
            BtnStammVersandart = NeuerButton(stamm, "Versandarten", BtnStammVersandart_Click);
            BtnStammZahlart = NeuerButton(stamm, "Zahlungsarten", BtnStammZahlart_Click);
            BtnStammZert = NeuerButton(stamm, "Zertifikate", BtnStammZert_Click);
            BtnStammZugangRubrik = NeuerButton(stamm, "Zugangsrubriken", BtnStammZugangRubrik_Click);
            BtnStammPersConfig = NeuerButton(stamm, "Benutzereinstellungen", BtnStammPersConfig_Click);
            BtnStammPersConfigOut = NeuerButton(stamm, "Arbeitsplatzeinstellungen", BtnStammPersConfigOut_Click);
            BtnStammZentral = NeuerButton(stamm, "Zentrale Einstellungen", BtnStammZentral_Click);

            RibbonGroup tools = NeueGruppe(NeuerTab("Extras"), "Extras");
            BtnPWGen = NeuerButton(tools, "Kennwörter", BtnPWGen_Click);
            BtnMaps = NeuerButton(tools, "Karten", BtnMaps_Click);
            BtnImport = NeuerButton(tools, "Import", BtnImport_Click);
            BtnArch = NeuerButton(tools, "Archivierung", BtnArch_Click);
            BtnBackup = NeuerButton(tools, "Datensicherung", BtnBackup_Click);
            BtnChange = NeuerButton(tools, "Änderungen", BtnChange_Click);
            BtnVersion = NeuerButton(tools, "Update prüfen", BtnVersion_Click);

            this.Content = ribbon;
        }

        /// <summary>
        /// Appends the new tab to the ribbon field, so ribbon must be created before the first
        /// call. Tabs appear in the order of the calls.
        /// </summary>
        private RibbonTab NeuerTab(string strHeader)
        {
            RibbonTab tab = new RibbonTab();
            tab.Header = strHeader;
            ribbon.Items.Add(tab);
            return tab;
        }

        /// <summary>
        /// Adds a group with the given header to the tab and returns it, so NeuerButton can fill
        /// it.
        /// </summary>
        private RibbonGroup NeueGruppe(RibbonTab tab, string strHeader)
        {
            RibbonGroup gruppe = new RibbonGroup();
            gruppe.Header = strHeader;
            tab.Items.Add(gruppe);
            return gruppe;
        }

        /// <summary>
        /// Creates a button, hooks up its click handler and appends it to the group, so buttons
        /// appear in call order. A null label leaves the button without text, as with the twelve
        /// Start buttons.
        /// </summary>
        private RibbonButton NeuerButton(RibbonGroup gruppe, string strLabel, RoutedEventHandler klick)
        {
            RibbonButton button = new RibbonButton();
            button.Label = strLabel;
            button.Click += klick;
            gruppe.Items.Add(button);
            return button;
        }

        public MainWindow()
        {
            // PAnmeldung runs first, before the shared properties are seeded and before the ribbon
            // and its button fields exist.
            PAnmeldung();

            //Properties zum Weitergeben von Variablen
            Application.Current.Properties["gAdrNr1"] = "";
            // These keys in the application-wide Properties dictionary carry values between
            // windows. Seeding each one with an empty string means a reader gets "" rather than
            // nothing before any window has stored a value.
            Application.Current.Properties["gAdrNr2"] = "";
            Application.Current.Properties["gAdrMatchcode"] = "";
            Application.Current.Properties["gAdrBereich"] = "";
            Application.Current.Properties["gPersNr"] = "";
            Application.Current.Properties["gPersMatchcode"] = "";
            Application.Current.Properties["gPW"] = "";
            Application.Current.Properties["gFeld"] = "";

            Application.Current.Properties["gUeber1"] = "";
            Application.Current.Properties["gUeber2"] = "";
            Application.Current.Properties["gUeber3"] = "";
            Application.Current.Properties["gUeber4"] = "";
            Application.Current.Properties["gUeber5"] = "";
            Application.Current.Properties["gUeber6"] = "";
            Application.Current.Properties["gUeber7"] = "";

            // Builds the ribbon and attaches the Loaded and Closed handlers. The tab and button
            // fields are null until this call.
            InitializeComponent();

            // A missing User setting converts to 0. A non-numeric value throws a FormatException
            // out of the constructor.
            User = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["User"]);

            PZugriff();
            // Returning here skips licence, ribbon and contract setup, the telephony setup, the
            // title and the reminder. The Loaded and Closed handlers are already attached at this
            // point.
            if (Break) return;
            PLizenz();
            PRibbon();
            PVertrag();

            TapiApp.SerialNumber = "YOUR-ADDTAPI-SERIAL-NUMBER";
            TapiApp.Initialize("NORRETO");

            // The title shows strVersion; intVersion is not used for it.
            this.Title = "CalreVioverwaltung" + " - " + "Version" + ": " + strVersion;

            // The reminder timer gets its Tick handler and interval only when this per-user
            // setting is exactly "Ja". Otherwise Window_Loaded still starts the timer, but with no
            // handler nothing happens on ticks, and only the reminder shown at load appears.
            if (basAbfragen.gPersInfo1(User, "WV - Erinnerungsfenster") == "Ja")
            {
                // WVZeit is either in TimeSpan format, for example "00:15:00" for fifteen minutes,
                // or a plain minute count such as "15", which is converted to TimeSpan format here.
                WVZeit = basAbfragen.gPersInfo1(User, "WV - Erinnerung alle (x) Minuten");
                int intMinuten;
                // Only a whole number is taken as minutes. Text such as "00:15:00" fails TryParse
                // and is kept as written.
                if (int.TryParse(WVZeit, out intMinuten))
                {
                    WVZeit = TimeSpan.FromMinutes(intMinuten).ToString();
                }

                dt.Tick += Dt_tick;
                // The timer ticks every second and Dt_tick adds up the elapsed time itself,
                // instead of using the reminder interval as the timer interval.
                dt.Interval = new TimeSpan(0, 0, 1);
            }
        }

        /// <summary>
        /// Adds one interval per tick and fires when the running total equals the configured
        /// interval exactly. For "00:15:00" that happens on the 900th tick. After that ts goes back
        /// to zero and the count starts again.
        /// </summary>
        void Dt_tick(object sender, EventArgs e)
        {
            ts += dt.Interval;
            // WVZeit is parsed on every tick, so text that TimeSpan.Parse rejects throws a
            // FormatException here on the first tick.
            if (ts == TimeSpan.Parse(WVZeit))
            {
                PErinnerung();
                // Resets the counter to zero, so reminders repeat at the same interval for as long
                // as the window stays open.
                ts = TimeSpan.Parse("00:00:00");
            }
        }

        /// <summary>
        /// Runs when the ribbon is loaded, after the constructor has finished, and shows or
        /// collapses the three module tabs according to their flags.
        /// </summary>
        private void Ribbon_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                //TABS einblenden wenn erlaubtEF
                if (ModFB == true)
                {
                    // Tabs are collapsed rather than hidden in the else branches, so a disabled
                    // module takes no space in the tab strip.
                    tabFB.Visibility = Visibility.Visible;
                }
                else
                {
                    tabFB.Visibility = Visibility.Collapsed;
                }
                if (ModLeih == true)
                {
                    tabLeih.Visibility = Visibility.Visible;
                }
                else
                {
                    tabLeih.Visibility = Visibility.Collapsed;
                }
                if (ModVerm == true)
                {
                    tabVerm.Visibility = Visibility.Visible;
                }
                else
                {
                    tabVerm.Visibility = Visibility.Collapsed;
                }
                // Selects the first tab, Start, with its quick-access buttons, whichever module
                // tabs are visible.
                ribbon.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Any exception while setting visibility is shown as its message text, and the
                // window keeps running.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Pattern shared by the guarded handlers: a false flag shows the no-access notice.
        /// Otherwise the form is created and opened with Show, so it is modeless and several forms
        /// can be open at the same time. Any exception while creating or showing the form is
        /// reported in a message box instead of ending the application.
        /// </summary>
        private void BtnAdr_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Adr == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    // Opens the address form with "0" and "Adr" as its two arguments.
                    frmAdr main = new frmAdr("0", "Adr");
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAdr_Bem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AdrBem == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdr_Bem main = new frmAdr_Bem();
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the calendar form with no permission flag and no try/catch. An exception from
        /// frmAkt_Cal is therefore not turned into a message box here.
        /// </summary>
        private void BtnAktCal_Click(object sender, RoutedEventArgs e)
        {
            frmAkt_Cal main = new frmAkt_Cal();
            main.Show();
        }

        private void BtnAdr_Dup_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AdrDup == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    // Opens the duplicate form with "Alle" and three empty strings as its
                    // arguments.
                    frmAdr_Dup main = new frmAdr_Dup("Alle", "", "", "");
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAdr_Geb_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AdrGeb == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdr_Geb main = new frmAdr_Geb();
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAdr_ZertListe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AdrZertListe == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdr_ZertListe main = new frmAdr_ZertListe();
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAdr_Gesp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AdrGesp == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdr_Gesp main = new frmAdr_Gesp();
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAdr_ListeAusw_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AdrListeAusw == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAdr_ListeAusw main = new frmAdr_ListeAusw();
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// SetKey acts as a per-installation flag meaning "this workstation is already counted". At
        /// 0 the workstation claims one licence seat. At 1 nothing is claimed.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // SetKey is read from the exe's appSettings. A missing key converts to 0, so the
            // workstation claims a seat.
            if (Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SetKey"]) == 0)
            {
                // Seats in use are counted with this workstation included. With 4 used and 5
                // available, intBenutzt is 5, which is not greater than 5, so the claim succeeds.
                // With 5 used it becomes 6 and startup is refused.
                int intBenutzt = Convert.ToInt32(basAbfragen.gZentralInfo1("Lizenz - AP Benutzt")) + 1;
                int intVerfügbar = Convert.ToInt32(basAbfragen.gZentralInfo1("Lizenz - AP Verfügbar"));
                if (intBenutzt > intVerfügbar)
                {
                    System.Windows.MessageBox.Show("Sie haben die maximale Anzahl an Clients erreicht!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // Setting Break before Close keeps Window_Closed from releasing a seat this
                    // workstation never claimed.
                    Break = true;
                    // Close raises Window_Closed, which shuts the whole application down. The
                    // return then skips updating SetKey and starting the timer.
                    Close();
                    return;
                }
                else
                {
                    // A fresh context is used for this one update and is disposed in the finally
                    // block, even when the query or SaveChanges throws.
                    EntitiesString = new EvdaTroEntities();
                    try
                    {
                        // Updates the settings row whose description matches. If no row matches,
                        // updateObj is null and the assignment throws, leaving both the stored
                        // count and SetKey unchanged.
                        var updateObj = EntitiesString.tblStammZentral.Where(p => p.strBeschreibung == "Lizenz - AP Benutzt").FirstOrDefault();
                        updateObj.strInfo1 = intBenutzt.ToString();
                        EntitiesString.SaveChanges();
                    }
                    finally
                    {
                        if (EntitiesString != null)
                        {
                            EntitiesString.Dispose();
                        }
                    }
                    Break = false;
                }
                // Writes SetKey = 1 into the exe configuration file, so a restart on this
                // workstation does not claim a second seat. RefreshSection makes later AppSettings
                // reads return the new value rather than the cached one.
                Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                configuration.AppSettings.Settings["SetKey"].Value = "1";
                configuration.Save(ConfigurationSaveMode.Modified);
                System.Configuration.ConfigurationManager.RefreshSection("appSettings");

            }
            // The first reminder is shown right away instead of after the first interval.
            dt.Start();
            // PErinnerung runs once at load, whether or not the reminder timer was given a Tick
            // handler.
            PErinnerung();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            if (Break == false)
            {
                // Releases one seat by writing back the read count minus one: with 5 in use, the
                // stored value becomes 4. The update goes through a new context, disposed in
                // finally as in Window_Loaded.
                int intBenutzt = Convert.ToInt32(basAbfragen.gZentralInfo1("Lizenz - AP Benutzt")) - 1;
                EntitiesString = new EvdaTroEntities();
                try
                {
                    var updateObj = EntitiesString.tblStammZentral.Where(p => p.strBeschreibung == "Lizenz - AP Benutzt").FirstOrDefault();
                    updateObj.strInfo1 = intBenutzt.ToString();
                    EntitiesString.SaveChanges();
                }
                finally
                {
                    if (EntitiesString != null)
                    {
                        EntitiesString.Dispose();
                    }
                }
                // Resetting SetKey to 0 means the next start on this workstation claims a seat
                // again.
                Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                configuration.AppSettings.Settings["SetKey"].Value = "0";
                configuration.Save(ConfigurationSaveMode.Modified);
                System.Configuration.ConfigurationManager.RefreshSection("appSettings");
            }
            // Shuts the application down whether or not a seat was released, which also closes
            // every form opened from the ribbon.
            System.Windows.Application.Current.Shutdown();
        }

        private void BtnAkt_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Akt == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    // Opens the activity form with "0" and empty-string arguments. BtnAktNeu_Click
                    // opens the same form under the same Akt flag and differs only by "Neu" as the
                    // fourth argument.
                    frmAkt main = new frmAkt("0", "0", "0", "", "", "", "0");
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktEMailEinlesen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reading e-mails in is guarded by AktEMail, the same flag as the single and
                // serial e-mail buttons, so all three are allowed or refused together.
                if (AktEMail == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt_EMailEinlesen main = new frmAkt_EMailEinlesen();
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktNeu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Akt == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt main = new frmAkt("0", "0", "0", "Neu", "", "", "0");
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktWord_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AktWord == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt_Word main = new frmAkt_Word("0", "0", 0, "", 0);
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktWordSer_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The serial letter button checks AktWord as well, so both Word buttons are
                // allowed or refused together.
                if (AktWord == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt_WordSer main = new frmAkt_WordSer();
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktEmail_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AktEMail == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    // Opens the e-mail form with "0" strings, a 0 integer and two empty strings as
                    // its arguments.
                    frmAkt_EMail main = new frmAkt_EMail("0", "0", "0", 0, "", "");
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktEmailSer_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AktEMail == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt_EMailSer main = new frmAkt_EMailSer();
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktMicro_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Dictation has its own flag, AktMicro, and opens its form with "Adr" as the first
                // argument.
                if (AktMicro == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt_Micro main = new frmAkt_Micro("Adr", "0", "", "");
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktTel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AktTel == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    // Opens the telephone form with "0" strings, a 0 integer and an empty string
                    // as its arguments.
                    frmAkt_Tel main = new frmAkt_Tel("0", "0", "0", 0, "");
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktTelAnk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Incoming calls have their own flag, AktTelAnk, separate from AktTel for the
                // telephone form and AktTelListe for the call list.
                if (AktTelAnk == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt_TelAnk main = new frmAkt_TelAnk();
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktTelListe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (AktTelListe == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt_TelListe main = new frmAkt_TelListe();
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void BtnAktTimer_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Time recording is guarded by AktTimer; this flag is independent of the reminder
                // timer dt.
                if (AktTimer == false)
                {
                    System.Windows.MessageBox.Show("Sie haben keinen Zugriff!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    frmAkt_Timer main = new frmAkt_Timer();
                    main.Show();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
    }
}
