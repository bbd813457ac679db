using System.Windows;
using System.Windows.Controls;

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
        internal Label lblFilter;
        internal Label lblNeu;
        internal Label lblAendern;
        internal Label lblHinweisLeer;
        internal Label lblGrpFilter;
        internal ComboBox cboGrpFilter;
        internal Label lblAnzahl;
        internal TextBox txtNr;

        /// <summary>
        /// Inside this class the simple name Button used as a value means this Grid field. In type
        /// position, as in "new Button()", it still means the WPF Button control, so both uses
        /// compile side by side.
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
        internal ListBox lstAdrArt;

        internal Grid DatenEinzel;
        internal Label lblAng;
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
        internal TextBox txtStrasseLand;
        internal TextBox txtStrassePLZ;
        internal TextBox txtStrasseOrt;
        internal Label lblBriefanrede;
        internal ComboBox cboBriefanrede;
        internal Label lblKreditNr;
        internal TextBox txtKreditNr;
        /// <summary>
        /// Both payment-term combos share cmdZahlZiel_MouseDoubleClick, so any change to it affects
        /// creditor and debtor terms alike.
        /// </summary>
        internal ComboBox cboKreditZahlZiel;
        internal Label lblDebitNr;
        internal TextBox txtDebitNr;
        internal ComboBox cboDebitZahlZiel;
        internal Label lblGesp;
        internal CheckBox chkGesp;
        internal Label lblTLN;
        internal CheckBox chkTLN;
        internal Label lblGrp;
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
        /// GebInfo is nested inside the address panel, so its birthday controls wrap as one block
        /// rather than being split across lines.
        /// </summary>
        internal Grid GebInfo;
        internal Label lblGebDatum;
        internal DatePicker txtGebDatum;
        internal Label lblAlter;
        internal Label lblGebOrt;
        internal TextBox txtGebOrt;
        internal Label lblKmEntf;
        internal TextBox txtKmEntf;
        internal Label lblBemerkung;
        internal TextBox txtBemerkung1;

        /// <summary>
        /// Data panels DatenEinzel, DatenEinzelFB and DatenEinzelKurs are stacked in that order in
        /// one StackPanel on the right. Each section holds a single WrapPanel, so its controls
        /// reflow with the available width instead of sitting in grid rows.
        /// </summary>
        internal Grid DatenEinzelFB;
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
        /// The three phone buttons share cmdTel_Click, so that handler has to tell them apart by
        /// its sender. Adding a fourth button means extending it there too.
        /// </summary>
        internal Button cmdTel1;
        internal Button cmdTel2;
        internal Button cmdTel3;
        internal Button cmdEmail1;
        internal Button cmdWeb;
        internal Button cmdMaps;
        internal Button cmdRoute;

        /// <summary>
        /// Read-only, so the list cannot be edited in place. Double-clicking a row goes through
        /// dgDaten_MouseDoubleClick instead.
        /// </summary>
        internal DataGrid dgDaten;

        internal Grid DatenEinzelKurs;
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
        /// <summary>
        /// The context menu items built in InitializeComponent reuse these buttons' click handlers.
        /// Menu and footer button therefore always do the same thing, and a handler change applies
        /// to both.
        /// </summary>
        internal Button cmdCBORefresh;
        internal Button cmdOrdner;
        internal Button cmdWord;
        internal Button cmdCopy;
        internal Button cmdSuche;
        internal Button cmdBreak;
        internal Button cmdMicro;
        internal Button cmdDub;
        internal CheckBox chkPrintKartei;
        internal Label lblPrintKartei;
        internal Label lblMaAufbau;
        internal Label lblPfad;
        internal Label lblPosition;
        internal Button cmdFilterList;

        /// <summary>
        /// Builds the whole window in code. The DockPanel docks children in the order they are
        /// added, and its last child fills the remaining space. The header, footer, left button
        /// column and right data panel must therefore be added before dgDaten, or the list would
        /// not take the centre. Window-level handlers are attached first. Loaded only fires after
        /// Content is set at the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            KeyDown += OnKeyDownHandler;
            Loaded += Window_Loaded;
            Activated += Window_Activated;

            var root = new DockPanel();

            var mnuCBORefresh = new MenuItem();
            mnuCBORefresh.Click += cmdCBORefresh_Click;
            var mnuOrdner = new MenuItem();
            mnuOrdner.Click += cmdOrdner_Click;
            var mnuWord = new MenuItem();
            mnuWord.Click += cmdWord_Click;
            var mnuCopy = new MenuItem();
            mnuCopy.Click += cmdCopy_Click;
            var mnuSuche = new MenuItem();
            mnuSuche.Click += cmdSuche_Click;
            root.ContextMenu = new ContextMenu();
            root.ContextMenu.Items.Add(mnuCBORefresh);
            root.ContextMenu.Items.Add(mnuOrdner);
            root.ContextMenu.Items.Add(mnuWord);
            root.ContextMenu.Items.Add(mnuCopy);
            root.ContextMenu.Items.Add(mnuSuche);

            // Kopfbereich mit Suche und Filter
            var pnlKopf = new WrapPanel();
            DockPanel.SetDock(pnlKopf, Dock.Top);
            root.Children.Add(pnlKopf);
            lblSuchbegriff = Add(pnlKopf, new Label());
            cboSuchbegriff = Add(pnlKopf, new ComboBox { IsEditable = true });
            cboSuchbegriff.KeyDown += cboSuchbegriff_KeyDown;
            cmdFilter = Add(pnlKopf, new Button());
            cmdFilter.Click += cmdFilter_Click;
            cmdFilterDel = Add(pnlKopf, new Button());
            cmdFilterDel.Click += cmdFilterDel_Click;
            cboFilterFeld = Add(pnlKopf, new ComboBox());
            lblFilter = Add(pnlKopf, new Label());
            lblNeu = Add(pnlKopf, new Label());
            lblAendern = Add(pnlKopf, new Label());
            lblHinweisLeer = Add(pnlKopf, new Label());
            lblGrpFilter = Add(pnlKopf, new Label());
            cboGrpFilter = Add(pnlKopf, new ComboBox());
            cboGrpFilter.SelectionChanged += cboGrpFilter_SelectionChanged;
            lblAnzahl = Add(pnlKopf, new Label());
            txtNr = Add(pnlKopf, new TextBox());

            // Fußleiste mit Datensatzfunktionen
            var pnlFuss = new WrapPanel();
            DockPanel.SetDock(pnlFuss, Dock.Bottom);
            root.Children.Add(pnlFuss);
            cmdDSF = Add(pnlFuss, new Button());
            cmdDSF.Click += cmdDSF_Click;
            cmdDS1B = Add(pnlFuss, new Button());
            cmdDS1B.Click += cmdDS1B_Click;
            cmdDS1V = Add(pnlFuss, new Button());
            cmdDS1V.Click += cmdDS1V_Click;
            cmdDSL = Add(pnlFuss, new Button());
            cmdDSL.Click += cmdDSL_Click;
            cmdDSNeu = Add(pnlFuss, new Button());
            cmdDSNeu.Click += cmdDSNeu_Click;
            cmdDSEdit = Add(pnlFuss, new Button());
            cmdDSEdit.Click += cmdDSEdit_Click;
            cmdDSSave = Add(pnlFuss, new Button());
            cmdDSSave.Click += cmdDSSave_Click;
            cmdDSDel = Add(pnlFuss, new Button());
            cmdDSDel.Click += cmdDSDel_Click;
            cmdDSUndo = Add(pnlFuss, new Button());
            cmdDSUndo.Click += cmdDSUndo_Click;
            cmdPrint = Add(pnlFuss, new Button());
            cmdPrint.Click += cmdPrint_Click;
            cmdRefresh = Add(pnlFuss, new Button());
            cmdRefresh.Click += cmdRefresh_Click;
            cmdClose = Add(pnlFuss, new Button());
            cmdClose.Click += cmdClose_Click;
            cmdCBORefresh = Add(pnlFuss, new Button());
            cmdCBORefresh.Click += cmdCBORefresh_Click;
            cmdOrdner = Add(pnlFuss, new Button());
            cmdOrdner.Click += cmdOrdner_Click;
            cmdWord = Add(pnlFuss, new Button());
            cmdWord.Click += cmdWord_Click;
            cmdCopy = Add(pnlFuss, new Button());
            cmdCopy.Click += cmdCopy_Click;
            cmdSuche = Add(pnlFuss, new Button());
            cmdSuche.Click += cmdSuche_Click;
            cmdBreak = Add(pnlFuss, new Button());
            cmdBreak.Click += cmdBreak_Click;
            cmdMicro = Add(pnlFuss, new Button());
            cmdMicro.Click += cmdMicro_Click;
            cmdDub = Add(pnlFuss, new Button());
            cmdDub.Click += cmdDub_Click;
            chkPrintKartei = Add(pnlFuss, new CheckBox());
            lblPrintKartei = Add(pnlFuss, new Label());
            lblMaAufbau = Add(pnlFuss, new Label());
            lblPfad = Add(pnlFuss, new Label());
            lblPosition = Add(pnlFuss, new Label());
            cmdFilterList = Add(pnlFuss, new Button());
            cmdFilterList.Click += cmdFilterList_Click;

            // Schaltflächen zu den Adressbereichen
            Button = new Grid();
            DockPanel.SetDock(Button, Dock.Left);
            root.Children.Add(Button);
            var pnlButton = AddPanel(Button);
            cmdAdrFav = Add(pnlButton, new Button());
            cmdAdrFav.Click += cmdAdrFav_Click;
            cmdAdrArt = Add(pnlButton, new Button());
            cmdAdrArt.Click += cmdAdrArt_Click;
            cmdAdrAkt = Add(pnlButton, new Button());
            cmdAdrAkt.Click += cmdAdrAkt_Click;
            cmdAdrAP = Add(pnlButton, new Button());
            cmdAdrAP.Click += cmdAdrAP_Click;
            cmdAdrArch = Add(pnlButton, new Button());
            cmdAdrArch.Click += cmdAdrArch_Click;
            cmdAdrBank = Add(pnlButton, new Button());
            cmdAdrBank.Click += cmdAdrBank_Click;
            cmdAdrBem = Add(pnlButton, new Button());
            cmdAdrBem.Click += cmdAdrBem_Click;
            cmdAdrDatei = Add(pnlButton, new Button());
            cmdAdrDatei.Click += cmdAdrDatei_Click;
            cmdAdrDSGVO = Add(pnlButton, new Button());
            cmdAdrDSGVO.Click += cmdAdrDSGVO_Click;
            cmdAdrFibu = Add(pnlButton, new Button());
            cmdAdrFibu.Click += cmdAdrFibu_Click;
            cmdAdrLeih = Add(pnlButton, new Button());
            cmdAdrLeih.Click += cmdAdrLeih_Click;
            cmdAdrNetz = Add(pnlButton, new Button());
            cmdAdrNetz.Click += cmdAdrNetz_Click;
            cmdAdrPPTKJP = Add(pnlButton, new Button());
            cmdAdrPPTKJP.Click += cmdAdrPPTKJP_Click;
            cmdAdrPrkt = Add(pnlButton, new Button());
            cmdAdrPrkt.Click += cmdAdrPrkt_Click;
            cmdAdrPrktTln = Add(pnlButton, new Button());
            cmdAdrPrktTln.Click += cmdAdrPrktTln_Click;
            cmdAdrProj = Add(pnlButton, new Button());
            cmdAdrProj.Click += cmdAdrProj_Click;
            cmdAdrSup = Add(pnlButton, new Button());
            cmdAdrSup.Click += cmdAdrSup_Click;
            cmdAdrTerm = Add(pnlButton, new Button());
            cmdAdrTerm.Click += cmdAdrTer_Click;
            cmdAdrZert = Add(pnlButton, new Button());
            cmdAdrZert.Click += cmdAdrZert_Click;
            cmdAdrZugang = Add(pnlButton, new Button());
            cmdAdrZugang.Click += cmdAdrZugang_Click;
            cmdAdrZuord = Add(pnlButton, new Button());
            cmdAdrZuord.Click += cmdAdrZuord_Click;
            lblAdressenart = Add(pnlButton, new Label());
            lstAdrArt = Add(pnlButton, new ListBox());
            lstAdrArt.MouseDoubleClick += lstAdrArt_MouseDoubleClick;

            var pnlDaten = new StackPanel();
            DockPanel.SetDock(pnlDaten, Dock.Right);
            root.Children.Add(pnlDaten);

            // Adressdaten
            DatenEinzel = new Grid();
            pnlDaten.Children.Add(DatenEinzel);
            var pnlEinzel = AddPanel(DatenEinzel);
            lblAng = Add(pnlEinzel, new Label());
            txtAng = Add(pnlEinzel, new TextBox());
            lblAkt = Add(pnlEinzel, new Label());
            txtAkt = Add(pnlEinzel, new TextBox());
            lblAend = Add(pnlEinzel, new Label());
            txtAend = Add(pnlEinzel, new TextBox());
            lblNrInt = Add(pnlEinzel, new Label());
            txtNrInt = Add(pnlEinzel, new TextBox());
            lblKDNr = Add(pnlEinzel, new Label());
            txtKDNr = Add(pnlEinzel, new TextBox());
            lblMatchcode = Add(pnlEinzel, new Label());
            txtMatchcode = Add(pnlEinzel, new TextBox());
            cmdMatchcode = Add(pnlEinzel, new Button());
            cmdMatchcode.Click += cmdMatchcode_Click;
            txtNameABesch = Add(pnlEinzel, new TextBox());
            txtNameA = Add(pnlEinzel, new TextBox());
            txtNameBBesch = Add(pnlEinzel, new TextBox());
            txtNameB = Add(pnlEinzel, new TextBox());
            txtNameCBesch = Add(pnlEinzel, new TextBox());
            txtNameC = Add(pnlEinzel, new TextBox());
            lblTitel = Add(pnlEinzel, new Label());
            txtTitel = Add(pnlEinzel, new TextBox());
            lblAnrede = Add(pnlEinzel, new Label());
            txtAnrede = Add(pnlEinzel, new TextBox());
            lblAnredeVor = Add(pnlEinzel, new Label());
            cboAnredeVor = Add(pnlEinzel, new ComboBox());
            lblName = Add(pnlEinzel, new Label());
            txtVorname = Add(pnlEinzel, new TextBox());
            txtNachname = Add(pnlEinzel, new TextBox());
            lblStrasse = Add(pnlEinzel, new Label());
            txtStrasse = Add(pnlEinzel, new TextBox());
            chkAdr = Add(pnlEinzel, new CheckBox());
            lblStrasseOrt = Add(pnlEinzel, new Label());
            txtStrasseLand = Add(pnlEinzel, new TextBox());
            txtStrasseLand.LostFocus += txtStrasseLand_LostFocus;
            txtStrasseLand.MouseDoubleClick += txtStrasseLand_MouseDoubleClick;
            txtStrassePLZ = Add(pnlEinzel, new TextBox());
            txtStrassePLZ.LostFocus += txtStrassePLZ_LostFocus;
            txtStrasseOrt = Add(pnlEinzel, new TextBox());
            lblBriefanrede = Add(pnlEinzel, new Label());
            cboBriefanrede = Add(pnlEinzel, new ComboBox());
            cboBriefanrede.DropDownClosed += cboBriefanrede_DropDownClosed;
            lblKreditNr = Add(pnlEinzel, new Label());
            txtKreditNr = Add(pnlEinzel, new TextBox());
            txtKreditNr.MouseDoubleClick += txtKreditNr_MouseDoubleClick;
            cboKreditZahlZiel = Add(pnlEinzel, new ComboBox());
            cboKreditZahlZiel.MouseDoubleClick += cboZahlZiel_MouseDoubleClick;
            lblDebitNr = Add(pnlEinzel, new Label());
            txtDebitNr = Add(pnlEinzel, new TextBox());
            txtDebitNr.MouseDoubleClick += txtDebitNr_MouseDoubleClick;
            cboDebitZahlZiel = Add(pnlEinzel, new ComboBox());
            cboDebitZahlZiel.MouseDoubleClick += cboZahlZiel_MouseDoubleClick;
            lblGesp = Add(pnlEinzel, new Label());
            chkGesp = Add(pnlEinzel, new CheckBox());
            chkGesp.Click += chkGesp_Click;
            lblTLN = Add(pnlEinzel, new Label());
            chkTLN = Add(pnlEinzel, new CheckBox());
            chkTLN.Click += chkTLN_Click;
            lblGrp = Add(pnlEinzel, new Label());
            cboGrp = Add(pnlEinzel, new ComboBox());
            txtTel1Besch = Add(pnlEinzel, new TextBox());
            txtTel1 = Add(pnlEinzel, new TextBox());
            chkTel1 = Add(pnlEinzel, new CheckBox());
            txtTel2Besch = Add(pnlEinzel, new TextBox());
            txtTel2 = Add(pnlEinzel, new TextBox());
            chkTel2 = Add(pnlEinzel, new CheckBox());
            txtTel3Besch = Add(pnlEinzel, new TextBox());
            txtTel3 = Add(pnlEinzel, new TextBox());
            chkTel3 = Add(pnlEinzel, new CheckBox());
            lblTelefax = Add(pnlEinzel, new Label());
            txtTelefax1 = Add(pnlEinzel, new TextBox());
            lblEmail = Add(pnlEinzel, new Label());
            txtEmail1 = Add(pnlEinzel, new TextBox());
            chkEmail1 = Add(pnlEinzel, new CheckBox());
            lblWeb = Add(pnlEinzel, new Label());
            txtWeb = Add(pnlEinzel, new TextBox());
            lblSteuerNr = Add(pnlEinzel, new Label());
            txtSteuerNr = Add(pnlEinzel, new TextBox());

            GebInfo = Add(pnlEinzel, new Grid());
            var pnlGeb = AddPanel(GebInfo);
            lblGebDatum = Add(pnlGeb, new Label());
            txtGebDatum = Add(pnlGeb, new DatePicker());
            txtGebDatum.LostFocus += txtGebDatum_LostFocus;
            lblAlter = Add(pnlGeb, new Label());
            lblGebOrt = Add(pnlGeb, new Label());
            txtGebOrt = Add(pnlGeb, new TextBox());

            lblKmEntf = Add(pnlEinzel, new Label());
            txtKmEntf = Add(pnlEinzel, new TextBox());
            lblBemerkung = Add(pnlEinzel, new Label());
            txtBemerkung1 = Add(pnlEinzel, new TextBox { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap });

            cmdGesperrtInfo = Add(pnlEinzel, new Button());
            cmdGesperrtInfo.Click += cmdGesperrtInfo_Click;
            cmdTel1 = Add(pnlEinzel, new Button());
            cmdTel1.Click += cmdTel_Click;
            cmdTel2 = Add(pnlEinzel, new Button());
            cmdTel2.Click += cmdTel_Click;
            cmdTel3 = Add(pnlEinzel, new Button());
            cmdTel3.Click += cmdTel_Click;
            cmdEmail1 = Add(pnlEinzel, new Button());
            cmdEmail1.Click += cmdEmail1_Click;
            cmdWeb = Add(pnlEinzel, new Button());
            cmdWeb.Click += cmdWeb_Click;
            cmdMaps = Add(pnlEinzel, new Button());
            cmdMaps.Click += cmdMaps_Click;
            cmdRoute = Add(pnlEinzel, new Button());
            cmdRoute.Click += cmdRoute_Click;

            // Bescheid- und Abrechnungsdaten
            DatenEinzelFB = new Grid();
            pnlDaten.Children.Add(DatenEinzelFB);
            var pnlFB = AddPanel(DatenEinzelFB);
            txtNrFB = Add(pnlFB, new TextBox());
            chkBehGen = Add(pnlFB, new CheckBox());
            chkBehGen.Click += chkBehGen_Click;
            lblBehGen = Add(pnlFB, new Label());
            txtBehGen = Add(pnlFB, new DatePicker());
            chkBehAbg = Add(pnlFB, new CheckBox());
            chkBehAbg.Click += chkBehAbg_Click;
            lblBehAbg = Add(pnlFB, new Label());
            txtBehAbg = Add(pnlFB, new DatePicker());
            txtBehGenBem = Add(pnlFB, new TextBox());
            chkAbrGen = Add(pnlFB, new CheckBox());
            chkAbrGen.Click += chkAbrGen_Click;
            lblAbrGen = Add(pnlFB, new Label());
            txtAbrGen = Add(pnlFB, new DatePicker());
            chkAbrAbg = Add(pnlFB, new CheckBox());
            chkAbrAbg.Click += chkAbrAbg_Click;
            lblAbrAbg = Add(pnlFB, new Label());
            txtAbrAbg = Add(pnlFB, new DatePicker());
            chkErm = Add(pnlFB, new CheckBox());
            lblErm = Add(pnlFB, new Label());
            chkVers = Add(pnlFB, new CheckBox());
            lblVers = Add(pnlFB, new Label());
            lblBereich = Add(pnlFB, new Label());
            chkErw = Add(pnlFB, new CheckBox());
            lblErw = Add(pnlFB, new Label());
            chkKinder = Add(pnlFB, new CheckBox());
            lblKinder = Add(pnlFB, new Label());
            chkAndere = Add(pnlFB, new CheckBox());
            lblAndere = Add(pnlFB, new Label());

            // Kursdaten
            DatenEinzelKurs = new Grid();
            pnlDaten.Children.Add(DatenEinzelKurs);
            var pnlKurs = AddPanel(DatenEinzelKurs);
            txtNrKurs = Add(pnlKurs, new TextBox());
            lblBer1 = Add(pnlKurs, new Label());
            cboBer1 = Add(pnlKurs, new ComboBox());
            cboBer1.SelectionChanged += cboBer1_SelectionChanged;
            lblBer2 = Add(pnlKurs, new Label());
            cboBer2 = Add(pnlKurs, new ComboBox());
            cboBer2.GotFocus += cboBer2_GotFocus;
            lblJahr = Add(pnlKurs, new Label());
            txtJahr = Add(pnlKurs, new TextBox());
            lblJahrLaGeSo = Add(pnlKurs, new Label());
            txtJahrLaGeSo = Add(pnlKurs, new TextBox());
            lblKursInfo = Add(pnlKurs, new Label());
            cboKursInfo = Add(pnlKurs, new ComboBox());
            lblVertragVon = Add(pnlKurs, new Label());
            txtVertragVon = Add(pnlKurs, new DatePicker());
            lblVertragBis = Add(pnlKurs, new Label());
            txtVertragBis = Add(pnlKurs, new DatePicker());
            lblBreak = Add(pnlKurs, new Label());
            txtBreak = Add(pnlKurs, new DatePicker());
            txtBreak.MouseDoubleClick += txtBreak_MouseDoubleClick;
            lblVerl = Add(pnlKurs, new Label());
            txtVerl = Add(pnlKurs, new DatePicker());
            lblStatus = Add(pnlKurs, new Label());
            cboStatus = Add(pnlKurs, new ComboBox());
            lblVerNr = Add(pnlKurs, new Label());
            cboVerNr = Add(pnlKurs, new ComboBox());
            cboVerNr.GotFocus += cboVerNr_GotFocus;
            lblVAZ = Add(pnlKurs, new Label());
            chkWVAZ = Add(pnlKurs, new CheckBox());
            lblVRA = Add(pnlKurs, new Label());
            chkWVRA = Add(pnlKurs, new CheckBox());
            lblZwP = Add(pnlKurs, new Label());
            chkZwP = Add(pnlKurs, new CheckBox());
            lblPR = Add(pnlKurs, new Label());
            chkPR = Add(pnlKurs, new CheckBox());
            lblPRam = Add(pnlKurs, new Label());
            txtPRam = Add(pnlKurs, new DatePicker());
            lblPRAK = Add(pnlKurs, new Label());
            chkPRAK = Add(pnlKurs, new CheckBox());
            lblVer = Add(pnlKurs, new Label());
            chkVer = Add(pnlKurs, new CheckBox());
            lblStd = Add(pnlKurs, new Label());
            txtStd = Add(pnlKurs, new TextBox());
            lblBemKurs = Add(pnlKurs, new Label());
            txtBemKurs = Add(pnlKurs, new TextBox { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap });
            cboBereich = Add(pnlKurs, new ComboBox());

            // Adressliste
            dgDaten = new DataGrid { IsReadOnly = true };
            dgDaten.MouseDoubleClick += dgDaten_MouseDoubleClick;
            root.Children.Add(dgDaten);

            Content = root;
        }

        /// <summary>
        /// Gives a section Grid its one WrapPanel and returns it for the section's controls.
        /// Calling it twice on the same grid would stack two panels in the same cell.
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
        /// order in the wrap panel.
        /// </summary>
        private static T Add<T>(Panel panel, T element) where T : UIElement
        {
            // WPF throws if the element already has a parent, so each control may be added only
            // once.
            panel.Children.Add(element);
            return element;
        }
    }
}
