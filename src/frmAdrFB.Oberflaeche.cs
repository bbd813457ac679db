/*
 * Builds the address window entirely in code on one WPF Grid. InitializeComponent creates each
 * control, places it in order through Add in the wrap panel of its section, stores it in its
 * internal field and attaches the handlers of the class. It then binds the data fields to columns
 * of whatever row is set as DataContext. Placement depends on fixed margins that line the panels
 * up with each other and with the list. Every field below stays null until InitializeComponent has
 * run.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace CalreVio
{
    /// <summary>
    /// Interaktionslogik für frmAdrFB
    /// </summary>
    public partial class frmAdrFB : Window
    {
        internal Label lblSuchbegriff;
        internal ComboBox cboSuchbegriff;
        internal Button cmdFilter;
        internal Button cmdFilterDel;
        internal ComboBox cboFilterFeld;
        /// <summary>
        /// Red status labels in the header; they are created visible, and their text never changes
        /// here.
        /// </summary>
        internal Label lblFilter;
        internal Label lblNeu;
        internal Label lblAendern;
        internal Label lblHinweisLeer;
        internal Label lblGrpFilter;
        internal ComboBox cboGrpFilter;
        /// <summary>
        /// Created empty; its content is only whatever the code writes into it later.
        /// </summary>
        internal Label lblAnzahl;
        /// <summary>
        /// Read-only, and bound to cntNr, so it shows the key of the current row and cannot be
        /// typed into.
        /// </summary>
        internal TextBox txtNr;

        /// <summary>
        /// Despite its name this is the Grid of the left column holding the area buttons, 130 wide,
        /// between header (36) and footer (58). In type positions such as new Button the name still
        /// means the WPF control type, because type lookup skips fields.
        /// </summary>
        internal Grid Button;
        internal Button cmdAdrFav;
        internal Button cmdAdrArt;
        internal Button cmdAdrAkt;
        internal Button cmdAdrAP;
        internal Button cmdAdrArch;
        internal Button cmdAdrBank;
        internal Button cmdAdrBem;
        internal Button cmdAdrDatei;
        internal Button cmdAdrDSGVO;
        internal Button cmdAdrFibu;
        internal Button cmdAdrLeih;
        internal Button cmdAdrNetz;
        internal Button cmdAdrPPTKJP;
        internal Button cmdAdrPrkt;
        internal Button cmdAdrPrktTln;
        internal Button cmdAdrProj;
        internal Button cmdAdrSup;
        internal Button cmdAdrTerm;
        internal Button cmdAdrZert;
        internal Button cmdAdrZugang;
        internal Button cmdAdrZuord;
        internal Label lblAdressenart;
        /// <summary>
        /// Fixed at 150 high below the area buttons; a double click runs
        /// lstAdrArt_MouseDoubleClick.
        /// </summary>
        internal ListBox lstAdrArt;

        /// <summary>
        /// Its right margin of 350 leaves room for DatenEinzelFB: 316 wide plus a right margin of
        /// 28 gives 344, so 6 remain as a gap. Its height of 349 from top 36 ends at 385, just
        /// above the list at 387.
        /// </summary>
        internal Grid DatenEinzel;
        internal Label lblAng;
        /// <summary>
        /// Bound to dateAng with format "d", so the date shows in the short date pattern of the
        /// window language.
        /// </summary>
        internal TextBox txtAng;
        internal Label lblAkt;
        internal TextBox txtAkt;
        internal Label lblAend;
        internal TextBox txtAend;
        internal Label lblNrInt;
        internal TextBox txtNrInt;
        internal Label lblKDNr;
        internal TextBox txtKDNr;
        internal Label lblMatchcode;
        internal TextBox txtMatchcode;
        internal Button cmdMatchcode;
        internal TextBox txtNameABesch;
        internal TextBox txtNameA;
        internal TextBox txtNameBBesch;
        internal TextBox txtNameB;
        internal TextBox txtNameCBesch;
        internal TextBox txtNameC;
        internal Label lblTitel;
        internal TextBox txtTitel;
        internal Label lblAnrede;
        internal TextBox txtAnrede;
        internal Label lblAnredeVor;
        internal ComboBox cboAnredeVor;
        internal Label lblName;
        internal TextBox txtVorname;
        internal TextBox txtNachname;
        internal Label lblStrasse;
        internal TextBox txtStrasse;
        internal CheckBox chkAdr;
        internal Label lblStrasseOrt;
        /// <summary>
        /// Reacts both to LostFocus and to a double click, and is bound to strStrasseLand like the
        /// postcode and town fields after it.
        /// </summary>
        internal TextBox txtStrasseLand;
        internal TextBox txtStrassePLZ;
        internal TextBox txtStrasseOrt;
        internal Label lblBriefanrede;
        /// <summary>
        /// Unlike the other combos it is bound through Text, not SelectedValue, so free text typed
        /// in reaches strBriefanrede.
        /// </summary>
        internal ComboBox cboBriefanrede;
        internal Label lblKreditNr;
        internal TextBox txtKreditNr;
        /// <summary>
        /// Both payment-term combos share cboZahlZiel_MouseDoubleClick, so any change to it affects
        /// creditor and debtor terms alike.
        /// </summary>
        internal ComboBox cboKreditZahlZiel;
        internal Label lblDebitNr;
        internal TextBox txtDebitNr;
        /// <summary>
        /// Bound by SelectedValue to lngDebitZahlZiel; the value matches only if the items provide
        /// a matching SelectedValue.
        /// </summary>
        internal ComboBox cboDebitZahlZiel;
        internal Label lblGesp;
        internal CheckBox chkGesp;
        internal Label lblTLN;
        internal CheckBox chkTLN;
        internal Label lblGrp;
        /// <summary>
        /// Bound by SelectedValue to lngGrp, the group number of the address.
        /// </summary>
        internal ComboBox cboGrp;
        internal TextBox txtTel1Besch;
        internal TextBox txtTel1;
        internal CheckBox chkTel1;
        internal TextBox txtTel2Besch;
        internal TextBox txtTel2;
        internal CheckBox chkTel2;
        internal TextBox txtTel3Besch;
        internal TextBox txtTel3;
        internal CheckBox chkTel3;
        internal Label lblTelefax;
        internal TextBox txtTelefax1;
        internal Label lblEmail;
        internal TextBox txtEmail1;
        internal CheckBox chkEmail1;
        internal Label lblWeb;
        internal TextBox txtWeb;
        internal Label lblSteuerNr;
        internal TextBox txtSteuerNr;
        /// <summary>
        /// Nested Grid with its own wrap panel, so birth date, age and birthplace sit in the
        /// address panel as one element.
        /// </summary>
        internal Grid GebInfo;
        internal Label lblGebDatum;
        internal DatePicker txtGebDatum;
        /// <summary>
        /// Has no content at creation; txtGebDatum has a LostFocus handler attached.
        /// </summary>
        internal Label lblAlter;
        internal Label lblGebOrt;
        internal TextBox txtGebOrt;
        internal Label lblKmEntf;
        internal TextBox txtKmEntf;
        internal Label lblBemerkung;
        internal TextBox txtBemerkung1;

        /// <summary>
        /// Data panels: DatenEinzel and DatenEinzelFB side by side above the list, DatenEinzelKurs
        /// below it. Each section holds a single WrapPanel, so its controls reflow with the
        /// available width instead of sitting in grid rows.
        /// </summary>
        internal Grid DatenEinzelFB;
        /// <summary>
        /// Width 0 is not NaN, so Add keeps it at 0: the box carries the cntNrFB binding without
        /// taking room.
        /// </summary>
        internal TextBox txtNrFB;
        internal CheckBox chkBehGen;
        internal Label lblBehGen;
        internal DatePicker txtBehGen;
        internal CheckBox chkBehAbg;
        internal Label lblBehAbg;
        internal DatePicker txtBehAbg;
        internal TextBox txtBehGenBem;
        internal CheckBox chkAbrGen;
        internal Label lblAbrGen;
        internal DatePicker txtAbrGen;
        internal CheckBox chkAbrAbg;
        internal Label lblAbrAbg;
        internal DatePicker txtAbrAbg;
        internal CheckBox chkErm;
        internal Label lblErm;
        internal CheckBox chkVers;
        internal Label lblVers;
        internal Label lblBereich;
        internal CheckBox chkErw;
        internal Label lblErw;
        internal CheckBox chkKinder;
        internal Label lblKinder;
        internal CheckBox chkAndere;
        internal Label lblAndere;

        internal Button cmdGesperrtInfo;
        /// <summary>
        /// The three phone buttons share cmdTel_Click, which tells them apart by the sender's Name
        /// (cmdTel1..cmdTel3). A fourth button needs its own Name too.
        /// </summary>
        internal Button cmdTel1;
        internal Button cmdTel2;
        internal Button cmdTel3;
        internal Button cmdEmail1;
        internal Button cmdWeb;
        internal Button cmdMaps;
        internal Button cmdRoute;

        /// <summary>
        /// Starts 387 from the top, 2 below the end of DatenEinzel at 385. Its bottom margin of 58
        /// is the footer height of 56 plus 2, and it is read-only, so edits happen in the panels.
        /// </summary>
        internal DataGrid dgDaten;

        /// <summary>
        /// Docked at the bottom above the footer: margin 58 plus height 126 is 184, which with a
        /// gap of 2 gives the bottom of 186 that the list takes while this panel shows.
        /// </summary>
        internal Grid DatenEinzelKurs;
        /// <summary>
        /// Also 0 wide to take no room; unlike txtNrFB it gets no binding here.
        /// </summary>
        internal TextBox txtNrKurs;
        internal Label lblBer1;
        internal ComboBox cboBer1;
        internal Label lblBer2;
        internal ComboBox cboBer2;
        internal Label lblJahr;
        internal TextBox txtJahr;
        internal Label lblJahrLaGeSo;
        internal TextBox txtJahrLaGeSo;
        internal Label lblKursInfo;
        internal ComboBox cboKursInfo;
        internal Label lblVertragVon;
        internal DatePicker txtVertragVon;
        internal Label lblVertragBis;
        internal DatePicker txtVertragBis;
        internal Label lblBreak;
        internal DatePicker txtBreak;
        internal Label lblVerl;
        internal DatePicker txtVerl;
        internal Label lblStatus;
        internal ComboBox cboStatus;
        internal Label lblVerNr;
        internal ComboBox cboVerNr;
        internal Label lblVAZ;
        internal CheckBox chkWVAZ;
        internal Label lblVRA;
        internal CheckBox chkWVRA;
        internal Label lblZwP;
        internal CheckBox chkZwP;
        internal Label lblPR;
        internal CheckBox chkPR;
        internal Label lblPRam;
        internal DatePicker txtPRam;
        internal Label lblPRAK;
        internal CheckBox chkPRAK;
        internal Label lblVer;
        internal CheckBox chkVer;
        internal Label lblStd;
        internal TextBox txtStd;
        internal Label lblBemKurs;
        internal TextBox txtBemKurs;
        internal ComboBox cboBereich;

        internal Button cmdDSF;
        internal Button cmdDS1B;
        internal Button cmdDS1V;
        internal Button cmdDSL;
        internal Button cmdDSNeu;
        internal Button cmdDSEdit;
        internal Button cmdDSSave;
        internal Button cmdDSDel;
        internal Button cmdDSUndo;
        internal Button cmdPrint;
        internal Button cmdRefresh;
        internal Button cmdClose;
        internal Button cmdCBORefresh;
        internal Button cmdOrdner;
        internal Button cmdWord;
        internal Button cmdCopy;
        internal Button cmdSuche;
        internal Button cmdBreak;
        internal Button cmdMicro;
        internal Button cmdDub;
        /// <summary>
        /// Plain checkbox whose caption is the separate lblPrintKartei label next to it.
        /// </summary>
        internal CheckBox chkPrintKartei;
        internal Label lblPrintKartei;
        internal Label lblMaAufbau;
        internal Label lblPfad;
        internal Label lblPosition;
        internal Button cmdFilterList;

        /// <summary>
        /// Builds the whole window in code on one Grid, at the fixed places the code relies on: the
        /// list dgDaten starts 136 from the left and 387 from the top and ends 58 above the bottom
        /// (the code moves its bottom to 186 while DatenEinzelKurs is shown below it). Header on
        /// top, footer at the bottom, the area buttons on the left, the address and FB panels above
        /// the list. Window-level handlers are attached first. Loaded only fires after Content is set
        /// at the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            Title = "Adressen Verwaltung";
            Width = 1480;
            Height = 1000;
            // Dates show and parse in the user's culture, as Save reads them with Convert.ToDateTime.
            Language = XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag);
            KeyDown += OnKeyDownHandler;
            Loaded += Window_Loaded;
            Activated += Window_Activated;

            var root = new Grid();

            var mnuCBORefresh = new MenuItem { Header = "Listen aktualisieren" };
            mnuCBORefresh.Click += cmdCBORefresh_Click;
            var mnuOrdner = new MenuItem { Header = "Ordner öffnen" };
            mnuOrdner.Click += cmdOrdner_Click;
            var mnuWord = new MenuItem { Header = "Brief schreiben" };
            mnuWord.Click += cmdWord_Click;
            var mnuCopy = new MenuItem { Header = "Adresse kopieren" };
            mnuCopy.Click += cmdCopy_Click;
            var mnuSuche = new MenuItem { Header = "Im Internet suchen" };
            mnuSuche.Click += cmdSuche_Click;
            root.ContextMenu = new ContextMenu();
            root.ContextMenu.Items.Add(mnuCBORefresh);
            root.ContextMenu.Items.Add(mnuOrdner);
            root.ContextMenu.Items.Add(mnuWord);
            root.ContextMenu.Items.Add(mnuCopy);
            root.ContextMenu.Items.Add(mnuSuche);

            // Kopfbereich mit Suche und Filter
            var pnlKopf = new WrapPanel { VerticalAlignment = VerticalAlignment.Top, Margin = new Thickness(2, 2, 2, 0) };
            root.Children.Add(pnlKopf);
            lblSuchbegriff = Add(pnlKopf, new Label { Content = "Suchbegriff:" });
            cboSuchbegriff = Add(pnlKopf, new ComboBox { IsEditable = true, Width = 180 });
            cboSuchbegriff.KeyDown += cboSuchbegriff_KeyDown;
            cmdFilter = Add(pnlKopf, new Button { Content = "Filter" });
            cmdFilter.Click += cmdFilter_Click;
            cmdFilterDel = Add(pnlKopf, new Button { Content = "Filter löschen" });
            cmdFilterDel.Click += cmdFilterDel_Click;
            cboFilterFeld = Add(pnlKopf, new ComboBox { Width = 130 });
            lblFilter = Add(pnlKopf, new Label { Content = "Filter aktiv", Foreground = Brushes.Red });
            lblNeu = Add(pnlKopf, new Label { Content = "Neuer Datensatz", Foreground = Brushes.Red });
            lblAendern = Add(pnlKopf, new Label { Content = "Datensatz ändern", Foreground = Brushes.Red });
            lblHinweisLeer = Add(pnlKopf, new Label { Content = "Keine Datensätze vorhanden!", Foreground = Brushes.Red });
            lblGrpFilter = Add(pnlKopf, new Label { Content = "Gruppe:" });
            cboGrpFilter = Add(pnlKopf, new ComboBox { Width = 130 });
            cboGrpFilter.SelectionChanged += cboGrpFilter_SelectionChanged;
            lblAnzahl = Add(pnlKopf, new Label());
            txtNr = Add(pnlKopf, new TextBox { IsReadOnly = true, Width = 60 });
            // Index 0 = Adressen, 1 = Kurse: the area the record buttons act on.
            cboBereich = Add(pnlKopf, new ComboBox { Width = 90, ItemsSource = new[] { "Adressen", "Kurse" }, SelectedIndex = 0 });

            // Fußleiste mit Datensatzfunktionen
            var pnlFuss = new WrapPanel { VerticalAlignment = VerticalAlignment.Bottom, Height = 56, Margin = new Thickness(2, 0, 2, 0) };
            root.Children.Add(pnlFuss);
            cmdDSF = Add(pnlFuss, new Button { Content = "|<" });
            cmdDSF.Click += cmdDSF_Click;
            cmdDS1B = Add(pnlFuss, new Button { Content = "<" });
            cmdDS1B.Click += cmdDS1B_Click;
            cmdDS1V = Add(pnlFuss, new Button { Content = ">" });
            cmdDS1V.Click += cmdDS1V_Click;
            cmdDSL = Add(pnlFuss, new Button { Content = ">|" });
            cmdDSL.Click += cmdDSL_Click;
            cmdDSNeu = Add(pnlFuss, new Button { Content = "Neu (F2)" });
            cmdDSNeu.Click += cmdDSNeu_Click;
            cmdDSEdit = Add(pnlFuss, new Button { Content = "Ändern (F3)" });
            cmdDSEdit.Click += cmdDSEdit_Click;
            cmdDSSave = Add(pnlFuss, new Button { Content = "Speichern (F4)" });
            cmdDSSave.Click += cmdDSSave_Click;
            cmdDSDel = Add(pnlFuss, new Button { Content = "Löschen (F5)" });
            cmdDSDel.Click += cmdDSDel_Click;
            cmdDSUndo = Add(pnlFuss, new Button { Content = "Rückgängig (F6)" });
            cmdDSUndo.Click += cmdDSUndo_Click;
            cmdPrint = Add(pnlFuss, new Button { Content = "Drucken (F7)" });
            cmdPrint.Click += cmdPrint_Click;
            cmdRefresh = Add(pnlFuss, new Button { Content = "Aktualisieren (F8)" });
            cmdRefresh.Click += cmdRefresh_Click;
            cmdClose = Add(pnlFuss, new Button { Content = "Schließen (F12)" });
            cmdClose.Click += cmdClose_Click;
            cmdCBORefresh = Add(pnlFuss, new Button { Content = "Listen aktualisieren" });
            cmdCBORefresh.Click += cmdCBORefresh_Click;
            cmdOrdner = Add(pnlFuss, new Button { Content = "Ordner" });
            cmdOrdner.Click += cmdOrdner_Click;
            cmdWord = Add(pnlFuss, new Button { Content = "Brief" });
            cmdWord.Click += cmdWord_Click;
            cmdCopy = Add(pnlFuss, new Button { Content = "Kopieren" });
            cmdCopy.Click += cmdCopy_Click;
            cmdSuche = Add(pnlFuss, new Button { Content = "Suchen" });
            cmdSuche.Click += cmdSuche_Click;
            cmdBreak = Add(pnlFuss, new Button { Content = "Unterbrechung" });
            cmdBreak.Click += cmdBreak_Click;
            cmdMicro = Add(pnlFuss, new Button { Content = "Aufnahme" });
            cmdMicro.Click += cmdMicro_Click;
            cmdDub = Add(pnlFuss, new Button { Content = "Dubletten" });
            cmdDub.Click += cmdDub_Click;
            chkPrintKartei = Add(pnlFuss, new CheckBox());
            lblPrintKartei = Add(pnlFuss, new Label { Content = "Karteikarte" });
            // These two only carry values for the code and stay hidden, so they take no room.
            lblMaAufbau = Add(pnlFuss, new Label { Width = 0 });
            lblPfad = Add(pnlFuss, new Label { Width = 0 });
            lblPosition = Add(pnlFuss, new Label());
            cmdFilterList = Add(pnlFuss, new Button { Content = "Filterliste" });
            cmdFilterList.Click += cmdFilterList_Click;

            // Schaltflächen zu den Adressbereichen
            Button = new Grid { HorizontalAlignment = HorizontalAlignment.Left, Width = 130, Margin = new Thickness(2, 36, 0, 58) };
            root.Children.Add(Button);
            var pnlButton = AddPanel(Button);
            pnlButton.ItemWidth = 126;
            cmdAdrFav = Add(pnlButton, new Button { Content = "Favorit" });
            cmdAdrFav.Click += cmdAdrFav_Click;
            cmdAdrArt = Add(pnlButton, new Button { Content = "Adressenart" });
            cmdAdrArt.Click += cmdAdrArt_Click;
            cmdAdrAkt = Add(pnlButton, new Button { Content = "Aktivitäten" });
            cmdAdrAkt.Click += cmdAdrAkt_Click;
            cmdAdrAP = Add(pnlButton, new Button { Content = "Ansprechpartner" });
            cmdAdrAP.Click += cmdAdrAP_Click;
            cmdAdrArch = Add(pnlButton, new Button { Content = "Archiv" });
            cmdAdrArch.Click += cmdAdrArch_Click;
            cmdAdrBank = Add(pnlButton, new Button { Content = "Bank" });
            cmdAdrBank.Click += cmdAdrBank_Click;
            cmdAdrBem = Add(pnlButton, new Button { Content = "Bemerkungen" });
            cmdAdrBem.Click += cmdAdrBem_Click;
            cmdAdrDatei = Add(pnlButton, new Button { Content = "Dateien" });
            cmdAdrDatei.Click += cmdAdrDatei_Click;
            cmdAdrDSGVO = Add(pnlButton, new Button { Content = "DSGVO" });
            cmdAdrDSGVO.Click += cmdAdrDSGVO_Click;
            cmdAdrFibu = Add(pnlButton, new Button { Content = "Fibu" });
            cmdAdrFibu.Click += cmdAdrFibu_Click;
            cmdAdrLeih = Add(pnlButton, new Button { Content = "Leihverkehr" });
            cmdAdrLeih.Click += cmdAdrLeih_Click;
            cmdAdrNetz = Add(pnlButton, new Button { Content = "Netzwerk" });
            cmdAdrNetz.Click += cmdAdrNetz_Click;
            cmdAdrPPTKJP = Add(pnlButton, new Button { Content = "PPT / KJP" });
            cmdAdrPPTKJP.Click += cmdAdrPPTKJP_Click;
            cmdAdrPrkt = Add(pnlButton, new Button { Content = "Praktika" });
            cmdAdrPrkt.Click += cmdAdrPrkt_Click;
            cmdAdrPrktTln = Add(pnlButton, new Button { Content = "Praktikanten" });
            cmdAdrPrktTln.Click += cmdAdrPrktTln_Click;
            cmdAdrProj = Add(pnlButton, new Button { Content = "Projekte" });
            cmdAdrProj.Click += cmdAdrProj_Click;
            cmdAdrSup = Add(pnlButton, new Button { Content = "Supervision" });
            cmdAdrSup.Click += cmdAdrSup_Click;
            cmdAdrTerm = Add(pnlButton, new Button { Content = "Termine" });
            cmdAdrTerm.Click += cmdAdrTer_Click;
            cmdAdrZert = Add(pnlButton, new Button { Content = "Zertifikate" });
            cmdAdrZert.Click += cmdAdrZert_Click;
            cmdAdrZugang = Add(pnlButton, new Button { Content = "Zugänge" });
            cmdAdrZugang.Click += cmdAdrZugang_Click;
            cmdAdrZuord = Add(pnlButton, new Button { Content = "Zuordnungen" });
            cmdAdrZuord.Click += cmdAdrZuord_Click;
            lblAdressenart = Add(pnlButton, new Label { Content = "Adressenart:" });
            lstAdrArt = Add(pnlButton, new ListBox { Height = 150 });
            lstAdrArt.MouseDoubleClick += lstAdrArt_MouseDoubleClick;

            // Adressdaten
            DatenEinzel = new Grid { VerticalAlignment = VerticalAlignment.Top, Height = 349, Margin = new Thickness(136, 36, 350, 0) };
            root.Children.Add(DatenEinzel);
            var pnlEinzel = AddPanel(DatenEinzel);
            lblAng = Add(pnlEinzel, new Label { Content = "Angelegt:" });
            txtAng = Add(pnlEinzel, new TextBox { Width = 80 });
            lblAkt = Add(pnlEinzel, new Label { Content = "Letzte Aktivität:" });
            txtAkt = Add(pnlEinzel, new TextBox { IsReadOnly = true, Width = 80 });
            lblAend = Add(pnlEinzel, new Label { Content = "Geändert:" });
            txtAend = Add(pnlEinzel, new TextBox { Width = 80 });
            lblNrInt = Add(pnlEinzel, new Label { Content = "Nr. intern:" });
            txtNrInt = Add(pnlEinzel, new TextBox { Width = 80 });
            lblKDNr = Add(pnlEinzel, new Label { Content = "Kunden-Nr.:" });
            txtKDNr = Add(pnlEinzel, new TextBox { Width = 80 });
            lblMatchcode = Add(pnlEinzel, new Label { Content = "Matchcode:" });
            txtMatchcode = Add(pnlEinzel, new TextBox { Width = 150 });
            cmdMatchcode = Add(pnlEinzel, new Button { Content = "Matchcode bilden" });
            cmdMatchcode.Click += cmdMatchcode_Click;
            txtNameABesch = Add(pnlEinzel, new TextBox { Width = 80 });
            txtNameA = Add(pnlEinzel, new TextBox { Width = 200 });
            txtNameBBesch = Add(pnlEinzel, new TextBox { Width = 80 });
            txtNameB = Add(pnlEinzel, new TextBox { Width = 200 });
            txtNameCBesch = Add(pnlEinzel, new TextBox { Width = 80 });
            txtNameC = Add(pnlEinzel, new TextBox { Width = 200 });
            lblTitel = Add(pnlEinzel, new Label { Content = "Titel:" });
            txtTitel = Add(pnlEinzel, new TextBox { Width = 80 });
            lblAnrede = Add(pnlEinzel, new Label { Content = "Anrede:" });
            txtAnrede = Add(pnlEinzel, new TextBox());
            lblAnredeVor = Add(pnlEinzel, new Label { Content = "Anrede vor:" });
            cboAnredeVor = Add(pnlEinzel, new ComboBox { Width = 80 });
            lblName = Add(pnlEinzel, new Label { Content = "Vorname / Name:" });
            txtVorname = Add(pnlEinzel, new TextBox { Width = 150 });
            txtNachname = Add(pnlEinzel, new TextBox { Width = 150 });
            lblStrasse = Add(pnlEinzel, new Label { Content = "Straße:" });
            txtStrasse = Add(pnlEinzel, new TextBox { Width = 200 });
            chkAdr = Add(pnlEinzel, new CheckBox { Content = "Postanschrift" });
            lblStrasseOrt = Add(pnlEinzel, new Label { Content = "Land / PLZ / Ort:" });
            txtStrasseLand = Add(pnlEinzel, new TextBox { Width = 40 });
            txtStrasseLand.LostFocus += txtStrasseLand_LostFocus;
            txtStrasseLand.MouseDoubleClick += txtStrasseLand_MouseDoubleClick;
            txtStrassePLZ = Add(pnlEinzel, new TextBox { Width = 60 });
            txtStrassePLZ.LostFocus += txtStrassePLZ_LostFocus;
            txtStrasseOrt = Add(pnlEinzel, new TextBox { Width = 150 });
            lblBriefanrede = Add(pnlEinzel, new Label { Content = "Briefanrede:" });
            // Editable: the salutation built by gAnrede is kept as text, not as an item.
            cboBriefanrede = Add(pnlEinzel, new ComboBox { IsEditable = true, Width = 200 });
            cboBriefanrede.DropDownClosed += cboBriefanrede_DropDownClosed;
            lblKreditNr = Add(pnlEinzel, new Label { Content = "Kreditor-Nr.:" });
            txtKreditNr = Add(pnlEinzel, new TextBox { Width = 80 });
            txtKreditNr.MouseDoubleClick += txtKreditNr_MouseDoubleClick;
            cboKreditZahlZiel = Add(pnlEinzel, new ComboBox { Width = 100 });
            cboKreditZahlZiel.MouseDoubleClick += cboZahlZiel_MouseDoubleClick;
            lblDebitNr = Add(pnlEinzel, new Label { Content = "Debitor-Nr.:" });
            txtDebitNr = Add(pnlEinzel, new TextBox { Width = 80 });
            txtDebitNr.MouseDoubleClick += txtDebitNr_MouseDoubleClick;
            cboDebitZahlZiel = Add(pnlEinzel, new ComboBox { Width = 100 });
            cboDebitZahlZiel.MouseDoubleClick += cboZahlZiel_MouseDoubleClick;
            lblGesp = Add(pnlEinzel, new Label { Content = "Gesperrt:" });
            chkGesp = Add(pnlEinzel, new CheckBox());
            chkGesp.Click += chkGesp_Click;
            lblTLN = Add(pnlEinzel, new Label { Content = "Teilnehmer:" });
            chkTLN = Add(pnlEinzel, new CheckBox());
            chkTLN.Click += chkTLN_Click;
            lblGrp = Add(pnlEinzel, new Label { Content = "Gruppe:" });
            cboGrp = Add(pnlEinzel, new ComboBox());
            txtTel1Besch = Add(pnlEinzel, new TextBox { Width = 80 });
            txtTel1 = Add(pnlEinzel, new TextBox());
            chkTel1 = Add(pnlEinzel, new CheckBox());
            txtTel2Besch = Add(pnlEinzel, new TextBox { Width = 80 });
            txtTel2 = Add(pnlEinzel, new TextBox());
            chkTel2 = Add(pnlEinzel, new CheckBox());
            txtTel3Besch = Add(pnlEinzel, new TextBox { Width = 80 });
            txtTel3 = Add(pnlEinzel, new TextBox());
            chkTel3 = Add(pnlEinzel, new CheckBox());
            lblTelefax = Add(pnlEinzel, new Label { Content = "Telefax:" });
            txtTelefax1 = Add(pnlEinzel, new TextBox());
            lblEmail = Add(pnlEinzel, new Label { Content = "E-Mail:" });
            txtEmail1 = Add(pnlEinzel, new TextBox { Width = 200 });
            chkEmail1 = Add(pnlEinzel, new CheckBox());
            lblWeb = Add(pnlEinzel, new Label { Content = "Internet:" });
            txtWeb = Add(pnlEinzel, new TextBox { Width = 200 });
            lblSteuerNr = Add(pnlEinzel, new Label { Content = "Steuer-Nr.:" });
            txtSteuerNr = Add(pnlEinzel, new TextBox());

            GebInfo = Add(pnlEinzel, new Grid());
            var pnlGeb = AddPanel(GebInfo);
            lblGebDatum = Add(pnlGeb, new Label { Content = "Geburtsdatum:" });
            txtGebDatum = Add(pnlGeb, new DatePicker());
            txtGebDatum.LostFocus += txtGebDatum_LostFocus;
            lblAlter = Add(pnlGeb, new Label());
            lblGebOrt = Add(pnlGeb, new Label { Content = "Geburtsort:" });
            txtGebOrt = Add(pnlGeb, new TextBox());

            lblKmEntf = Add(pnlEinzel, new Label { Content = "Entfernung km:" });
            txtKmEntf = Add(pnlEinzel, new TextBox { Width = 50 });
            lblBemerkung = Add(pnlEinzel, new Label { Content = "Bemerkung:" });
            txtBemerkung1 = Add(pnlEinzel, new TextBox { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, Width = 400, Height = 50 });

            cmdGesperrtInfo = Add(pnlEinzel, new Button { Content = "Sperrinfo" });
            cmdGesperrtInfo.Click += cmdGesperrtInfo_Click;
            // cmdTel_Click passes the button's Name on as the phone kind.
            cmdTel1 = Add(pnlEinzel, new Button { Name = "cmdTel1", Content = "Tel. 1" });
            cmdTel1.Click += cmdTel_Click;
            cmdTel2 = Add(pnlEinzel, new Button { Name = "cmdTel2", Content = "Tel. 2" });
            cmdTel2.Click += cmdTel_Click;
            cmdTel3 = Add(pnlEinzel, new Button { Name = "cmdTel3", Content = "Tel. 3" });
            cmdTel3.Click += cmdTel_Click;
            cmdEmail1 = Add(pnlEinzel, new Button { Content = "E-Mail" });
            cmdEmail1.Click += cmdEmail1_Click;
            cmdWeb = Add(pnlEinzel, new Button { Content = "Internet" });
            cmdWeb.Click += cmdWeb_Click;
            cmdMaps = Add(pnlEinzel, new Button { Content = "Karte" });
            cmdMaps.Click += cmdMaps_Click;
            cmdRoute = Add(pnlEinzel, new Button { Content = "Route" });
            cmdRoute.Click += cmdRoute_Click;

            // Bescheid- und Abrechnungsdaten
            DatenEinzelFB = new Grid { HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Top, Width = 316, Margin = new Thickness(0, 36, 28, 0) };
            root.Children.Add(DatenEinzelFB);
            var pnlFB = AddPanel(DatenEinzelFB);
            txtNrFB = Add(pnlFB, new TextBox { Width = 0 });
            chkBehGen = Add(pnlFB, new CheckBox());
            chkBehGen.Click += chkBehGen_Click;
            lblBehGen = Add(pnlFB, new Label { Content = "Behandlung genehmigt:", Width = 160 });
            txtBehGen = Add(pnlFB, new DatePicker());
            chkBehAbg = Add(pnlFB, new CheckBox());
            chkBehAbg.Click += chkBehAbg_Click;
            lblBehAbg = Add(pnlFB, new Label { Content = "Behandlung abgeschlossen:", Width = 160 });
            txtBehAbg = Add(pnlFB, new DatePicker());
            txtBehGenBem = Add(pnlFB, new TextBox { Width = 300 });
            chkAbrGen = Add(pnlFB, new CheckBox());
            chkAbrGen.Click += chkAbrGen_Click;
            lblAbrGen = Add(pnlFB, new Label { Content = "Abrechnung genehmigt:", Width = 160 });
            txtAbrGen = Add(pnlFB, new DatePicker());
            chkAbrAbg = Add(pnlFB, new CheckBox());
            chkAbrAbg.Click += chkAbrAbg_Click;
            lblAbrAbg = Add(pnlFB, new Label { Content = "Abrechnung abgeschlossen:", Width = 160 });
            txtAbrAbg = Add(pnlFB, new DatePicker());
            chkErm = Add(pnlFB, new CheckBox());
            lblErm = Add(pnlFB, new Label { Content = "Ermächtigung" });
            chkVers = Add(pnlFB, new CheckBox());
            lblVers = Add(pnlFB, new Label { Content = "Versicherung", Width = 160 });
            lblBereich = Add(pnlFB, new Label { Content = "Bereich:" });
            chkErw = Add(pnlFB, new CheckBox());
            lblErw = Add(pnlFB, new Label { Content = "Erwachsene" });
            chkKinder = Add(pnlFB, new CheckBox());
            lblKinder = Add(pnlFB, new Label { Content = "Kinder" });
            chkAndere = Add(pnlFB, new CheckBox());
            lblAndere = Add(pnlFB, new Label { Content = "Andere" });

            // Kursdaten, unter der Liste (the code shows the panel only while a course is edited)
            DatenEinzelKurs = new Grid { VerticalAlignment = VerticalAlignment.Bottom, Height = 126, Margin = new Thickness(136, 0, 28, 58) };
            root.Children.Add(DatenEinzelKurs);
            var pnlKurs = AddPanel(DatenEinzelKurs);
            txtNrKurs = Add(pnlKurs, new TextBox { Width = 0 });
            lblBer1 = Add(pnlKurs, new Label { Content = "Bereich 1:" });
            cboBer1 = Add(pnlKurs, new ComboBox());
            cboBer1.SelectionChanged += cboBer1_SelectionChanged;
            lblBer2 = Add(pnlKurs, new Label { Content = "Bereich 2:" });
            cboBer2 = Add(pnlKurs, new ComboBox());
            cboBer2.GotFocus += cboBer2_GotFocus;
            lblJahr = Add(pnlKurs, new Label { Content = "Jahr:" });
            txtJahr = Add(pnlKurs, new TextBox { Width = 60 });
            lblJahrLaGeSo = Add(pnlKurs, new Label { Content = "Jahr LaGeSo:" });
            txtJahrLaGeSo = Add(pnlKurs, new TextBox { Width = 60 });
            lblKursInfo = Add(pnlKurs, new Label { Content = "Kursinfo:" });
            cboKursInfo = Add(pnlKurs, new ComboBox());
            lblVertragVon = Add(pnlKurs, new Label { Content = "Vertrag von:" });
            txtVertragVon = Add(pnlKurs, new DatePicker());
            lblVertragBis = Add(pnlKurs, new Label { Content = "bis:" });
            txtVertragBis = Add(pnlKurs, new DatePicker());
            lblBreak = Add(pnlKurs, new Label { Content = "Unterbrechung:" });
            txtBreak = Add(pnlKurs, new DatePicker());
            txtBreak.MouseDoubleClick += txtBreak_MouseDoubleClick;
            lblVerl = Add(pnlKurs, new Label { Content = "Verlängert bis:" });
            txtVerl = Add(pnlKurs, new DatePicker());
            lblStatus = Add(pnlKurs, new Label { Content = "Status:" });
            cboStatus = Add(pnlKurs, new ComboBox());
            lblVerNr = Add(pnlKurs, new Label { Content = "Ver.-Nr.:" });
            cboVerNr = Add(pnlKurs, new ComboBox());
            cboVerNr.GotFocus += cboVerNr_GotFocus;
            lblVAZ = Add(pnlKurs, new Label { Content = "WV AZ:" });
            chkWVAZ = Add(pnlKurs, new CheckBox());
            lblVRA = Add(pnlKurs, new Label { Content = "WV RA:" });
            chkWVRA = Add(pnlKurs, new CheckBox());
            lblZwP = Add(pnlKurs, new Label { Content = "Zwischenprüfung:" });
            chkZwP = Add(pnlKurs, new CheckBox());
            lblPR = Add(pnlKurs, new Label { Content = "Prüfung:" });
            chkPR = Add(pnlKurs, new CheckBox());
            lblPRam = Add(pnlKurs, new Label { Content = "Prüfung am:" });
            txtPRam = Add(pnlKurs, new DatePicker());
            lblPRAK = Add(pnlKurs, new Label { Content = "Prüfung AK:" });
            chkPRAK = Add(pnlKurs, new CheckBox());
            lblVer = Add(pnlKurs, new Label { Content = "Ver.:" });
            chkVer = Add(pnlKurs, new CheckBox());
            lblStd = Add(pnlKurs, new Label { Content = "Stunden:" });
            txtStd = Add(pnlKurs, new TextBox { Width = 60 });
            lblBemKurs = Add(pnlKurs, new Label { Content = "Bemerkung:" });
            txtBemKurs = Add(pnlKurs, new TextBox { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, Width = 300 });

            // Kursliste der Adresse
            dgDaten = new DataGrid { IsReadOnly = true, Margin = new Thickness(136, 387, 28, 58) };
            dgDaten.MouseDoubleClick += dgDaten_MouseDoubleClick;
            root.Children.Add(dgDaten);

            // Each field shows its column of the current row of the address list that ViewFill sets
            // as DataContext. PropertyChanged keeps that row in step with the field, so after a save
            // or undo the list shows what the fields hold.
            void Bind(FrameworkElement Feld, DependencyProperty Wert, string Spalte, string Format = null) =>
                Feld.SetBinding(Wert, new Binding(Spalte) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged, StringFormat = Format });
            Bind(txtAng, TextBox.TextProperty, "dateAng", "d");
            Bind(txtAend, TextBox.TextProperty, "dateAend", "d");
            Bind(cboBriefanrede, ComboBox.TextProperty, "strBriefanrede");
            foreach (var (Feld, Spalte) in new (TextBox, string)[] { (txtNr, "cntNr"), (txtNrFB, "cntNrFB"), (txtNrInt, "strNrInt"),
                (txtKDNr, "strKDNr"), (txtMatchcode, "strMatchcode"), (txtNameABesch, "strNameABesch"), (txtNameA, "strNameA"),
                (txtNameBBesch, "strNameBBesch"), (txtNameB, "strNameB"), (txtNameCBesch, "strNameCBesch"), (txtNameC, "strNameC"),
                (txtTitel, "strTitel"), (txtAnrede, "strAnrede"), (txtVorname, "strVorname"), (txtNachname, "strNachname"),
                (txtStrasse, "strStrasse"), (txtStrasseLand, "strStrasseLand"), (txtStrassePLZ, "strStrassePLZ"),
                (txtStrasseOrt, "strStrasseOrt"), (txtKreditNr, "strKreditNr"), (txtDebitNr, "strDebitNr"),
                (txtTel1Besch, "strTel1Besch"), (txtTel1, "strTel1"), (txtTel2Besch, "strTel2Besch"), (txtTel2, "strTel2"),
                (txtTel3Besch, "strTel3Besch"), (txtTel3, "strTel3"), (txtTelefax1, "strTelefax1"), (txtEmail1, "strEmail1"),
                (txtWeb, "hypWeb"), (txtSteuerNr, "strSteuerNr"), (txtGebOrt, "strGebOrt"), (txtKmEntf, "intKmEntf"),
                (txtBemerkung1, "memoBemerkung1"), (txtBehGenBem, "memoBehGen") })
                Bind(Feld, TextBox.TextProperty, Spalte);
            foreach (var (Feld, Spalte) in new (CheckBox, string)[] { (chkAdr, "boolAdr"), (chkGesp, "boolGesp"), (chkTLN, "boolFBTLN"),
                (chkTel1, "boolTel1"), (chkTel2, "boolTel2"), (chkTel3, "boolTel3"), (chkEmail1, "boolEmail1"), (chkBehGen, "boolBehGen"),
                (chkBehAbg, "boolBehAbg"), (chkAbrGen, "boolAbrGen"), (chkAbrAbg, "boolAbrAbg"), (chkErw, "boolErw"),
                (chkKinder, "boolKinder"), (chkAndere, "boolAndere"), (chkErm, "boolErm"), (chkVers, "boolVers") })
                Bind(Feld, CheckBox.IsCheckedProperty, Spalte);
            foreach (var (Feld, Spalte) in new (DatePicker, string)[] { (txtGebDatum, "dateGebDatum"), (txtBehGen, "dateBehGen"),
                (txtBehAbg, "dateBehAbg"), (txtAbrGen, "dateAbrGen"), (txtAbrAbg, "dateAbrAbg") })
                Bind(Feld, DatePicker.SelectedDateProperty, Spalte);
            foreach (var (Feld, Spalte) in new (ComboBox, string)[] { (cboAnredeVor, "strAnredeVor"),
                (cboKreditZahlZiel, "lngKreditZahlZiel"), (cboDebitZahlZiel, "lngDebitZahlZiel"), (cboGrp, "lngGrp") })
                Bind(Feld, ComboBox.SelectedValueProperty, Spalte);

            Content = root;
        }

        /// <summary>
        /// Gives a section Grid one WrapPanel as its only child and returns it, so the section's
        /// controls are added to the panel and reflow with its width.
        /// </summary>
        private static WrapPanel AddPanel(Grid grid)
        {
            var panel = new WrapPanel();
            grid.Children.Add(panel);
            return panel;
        }

        /// <summary>
        /// Adds an element and returns it with its concrete type T. This lets each line both place
        /// a control and assign the typed field. Elements appear in call order, which is the visual
        /// order in the wrap panel. Input fields without a width of their own get 120.
        /// </summary>
        private static T Add<T>(Panel panel, T element) where T : UIElement
        {
            // Margin and Width are members of FrameworkElement, so the element is viewed as one;
            // every element passed in this class is a Control or a Grid.
            var Feld = element as FrameworkElement;
            // Same gap of 2 on all sides for every element, which the fixed panel margins above
            // count on.
            Feld.Margin = new Thickness(2);
            if ((element is TextBox || element is ComboBox || element is DatePicker) && double.IsNaN(Feld.Width))
                Feld.Width = 120;
            // Appended last, so a control's position in its wrap panel is the order of the Add
            // calls.
            panel.Children.Add(element);
            // Returned with its own type T, so the caller can assign it straight to a typed field
            // and attach handlers.
            return element;
        }
    }
}
