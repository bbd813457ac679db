-- CalreVio database (SQLite): the tables of the model and the rows user 1 needs to start.
-- sqlite3 CalreVio.db < CalreVio.sql

CREATE TABLE tblAdr (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  dateAng DATETIME,
  dateAend DATETIME,
  boolFBTLN BIT,
  boolGesp BIT,
  strNrInt NVARCHAR,
  strKDNr NVARCHAR,
  strMatchcode NVARCHAR,
  strNameABesch NVARCHAR,
  strNameA NVARCHAR,
  strNameBBesch NVARCHAR,
  strNameB NVARCHAR,
  strNameCBesch NVARCHAR,
  strNameC NVARCHAR,
  strTitel NVARCHAR,
  strAnrede NVARCHAR,
  strAnredeVor NVARCHAR,
  strVorname NVARCHAR,
  strNachname NVARCHAR,
  strStrasse NVARCHAR,
  strStrasseLand NVARCHAR,
  strStrassePLZ NVARCHAR,
  strStrasseOrt NVARCHAR,
  strBriefanrede NVARCHAR,
  strKreditNr NVARCHAR,
  lngKreditZahlZiel INT,
  strDebitNr NVARCHAR,
  lngDebitZahlZiel INT,
  strTel1Besch NVARCHAR,
  strTel1 NVARCHAR,
  strTel2Besch NVARCHAR,
  strTel2 NVARCHAR,
  strTel3Besch NVARCHAR,
  strTel3 NVARCHAR,
  strTelefax1 NVARCHAR,
  strEmail1 NVARCHAR,
  hypWeb NVARCHAR,
  strSteuerNr NVARCHAR,
  dateGebDatum DATETIME,
  strGebOrt NVARCHAR,
  intKmEntf SMALLINT,
  memoBemerkung1 NVARCHAR,
  memoBemerkung2 NVARCHAR,
  lngUserAngelegt INT,
  boolImport BIT,
  dateDatum1 DATETIME,
  dateDatum2 DATETIME,
  lngGrp INT,
  boolTel1 BIT,
  boolTel2 BIT,
  boolTel3 BIT,
  boolEmail1 BIT,
  boolAdr BIT
);
CREATE TABLE tblAdrAP (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  dateAng DATETIME,
  dateAend DATETIME,
  boolGesp BIT,
  strMatchcode NVARCHAR,
  strNameABesch NVARCHAR,
  strNameA NVARCHAR,
  strNameBBesch NVARCHAR,
  strNameB NVARCHAR,
  strNameCBesch NVARCHAR,
  strNameC NVARCHAR,
  strTitel NVARCHAR,
  strAnrede NVARCHAR,
  strAnredeVor NVARCHAR,
  strVorname NVARCHAR,
  strNachname NVARCHAR,
  strStrasse NVARCHAR,
  strStrasseLand NVARCHAR,
  strStrassePLZ NVARCHAR,
  strStrasseOrt NVARCHAR,
  strBriefanrede NVARCHAR,
  strTel1Besch NVARCHAR,
  strTel1 NVARCHAR,
  strTel2Besch NVARCHAR,
  strTel2 NVARCHAR,
  strTel3Besch NVARCHAR,
  strTel3 NVARCHAR,
  strTelefax1 NVARCHAR,
  strEmail1 NVARCHAR,
  hypWeb NVARCHAR,
  dateGebDatum DATETIME,
  intKmEntf INT,
  strAngestelltAls NVARCHAR,
  memoBemerkung1 NVARCHAR,
  memoOeffnZeit NVARCHAR,
  lngUserAngelegt INT,
  boolVer BIT,
  lngGrp INT,
  boolTel1 BIT,
  boolTel2 BIT,
  boolTel3 BIT,
  boolEmail1 BIT
);
CREATE TABLE tblAdrAdrArt (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngKuerzel INT
);
CREATE TABLE tblAdrAkt (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrAdrAP INT,
  lngUser INT,
  lngKontaktart INT,
  dateADatum DATETIME,
  dateAZeit DATETIME,
  dateDauer TIME,
  dateEZeit DATETIME,
  datePause TIME,
  boolUnb BIT,
  boolErl BIT,
  boolBer BIT,
  dateWV DATETIME,
  lngProj1 INT,
  lngProj2 INT,
  strBetreff NVARCHAR,
  memoBemerkung1 NVARCHAR,
  strAnschrift NVARCHAR,
  strAP NVARCHAR,
  boolFB BIT,
  intKmEntf INT,
  strEntryID NVARCHAR,
  byteEntryIDInfo TINYINT,
  strEMail1 NVARCHAR,
  boolRE BIT,
  lngNrRE INT,
  lngGrp INT,
  lngErinAusw INT,
  dateErinDatum DATETIME,
  lngErinWVAusw INT,
  dateErinWVDatum DATETIME,
  boolWdh BIT,
  intNrWdh INT,
  boolTag BIT,
  lngNrProt INT,
  lngNrVerm INT,
  boolFBZur BIT
);
CREATE TABLE tblAdrArch (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngBer1 INT,
  lngBer2 INT,
  intArchivJahr INT,
  intVernJahr INT,
  strLagerort NVARCHAR,
  memoBemerkung NVARCHAR
);
CREATE TABLE tblAdrBank (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  strBank NVARCHAR,
  strPLZ NVARCHAR,
  strOrt NVARCHAR,
  strBIC NVARCHAR,
  strIBAN NVARCHAR,
  boolEinzug BIT
);
CREATE TABLE tblAdrBem (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  dateDatum DATETIME,
  strBetreff NVARCHAR,
  memoBemerkung1 NVARCHAR,
  boolArchiv BIT,
  lngUser INT,
  lngGrp INT
);
CREATE TABLE tblAdrDSGVO (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrAdrAP INT,
  lngNrInfo INT,
  boolInfo BIT,
  dateInfo DATETIME,
  boolDirekt BIT,
  strDatenErhaltenVon NVARCHAR,
  memoBemerkung1 NVARCHAR
);
CREATE TABLE tblAdrDatei (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  dateDatum DATETIME,
  strTyp NVARCHAR,
  strBetreff NVARCHAR,
  strPfad NVARCHAR,
  lngUser INT
);
CREATE TABLE tblAdrFBFibu (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrBer1 INT,
  lngNrBer2 INT,
  strJahr NVARCHAR,
  intDauer INT,
  decVerSumme DECIMAL(19,4),
  decZwp DECIMAL(19,4),
  dateZwp DATETIME,
  decPruefung DECIMAL(19,4),
  datePruefung DATETIME,
  dateLetzte DATETIME,
  strRate1Am NVARCHAR,
  decRate1 DECIMAL(19,4),
  strRate2Am NVARCHAR,
  decRate2 DECIMAL(19,4),
  strRate3Am NVARCHAR,
  decRate3 DECIMAL(19,4),
  strRate4Am NVARCHAR,
  decRate4 DECIMAL(19,4),
  decRateMtl DECIMAL(19,4),
  decUmsatz DECIMAL(19,4),
  memoBemerkung1 NVARCHAR,
  lngNrKurs INT
);
CREATE TABLE tblAdrFBInfo (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  boolBehGen BIT,
  dateBehGen DATETIME,
  boolBehAbg BIT,
  dateBehAbg DATETIME,
  memoBehGen NVARCHAR,
  boolAbrGen BIT,
  dateAbrGen DATETIME,
  boolAbrAbg BIT,
  dateAbrAbg DATETIME,
  boolErw BIT,
  boolKinder BIT,
  boolAndere BIT,
  boolErm BIT,
  boolVers BIT
);
CREATE TABLE tblAdrFBKursBreak (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrKurs INT,
  dateAnfang DATETIME,
  dateEnde DATETIME,
  memoBemerkung1 NVARCHAR
);
CREATE TABLE tblAdrFBKurse (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrBer1 INT,
  lngNrBer2 INT,
  strJahr NVARCHAR,
  strJahrLaGeSo NVARCHAR,
  lngKursInfo INT,
  dateVertragVon DATETIME,
  dateVertragBis DATETIME,
  dateBreak DATETIME,
  dateVerlBis DATETIME,
  strVerNr NVARCHAR,
  lngStatus INT,
  boolWVAZ BIT,
  boolWVRA BIT,
  boolVer BIT,
  boolZP BIT,
  boolPr BIT,
  boolPrAK BIT,
  datePr DATETIME,
  intStunden INT,
  memoBemerkung NVARCHAR
);
CREATE TABLE tblAdrFBPPTKJP (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  boolPPT1 BIT,
  datePPT1 DATETIME,
  datePPT1Bis DATETIME,
  boolPPT1VermListe BIT,
  boolPPT1gek BIT,
  boolPPT1Bef BIT,
  strPPT1Bef NVARCHAR,
  boolPPT1Anl BIT,
  strPPT1Anl NVARCHAR,
  boolPPT2 BIT,
  datePPT2 DATETIME,
  boolPPT2VermListe BIT,
  boolPPT2gek BIT,
  boolPPT2Anl BIT,
  strPPT2Anl NVARCHAR,
  boolPPA BIT,
  datePPA DATETIME,
  boolPPAVermListe BIT,
  boolPPAgek BIT,
  boolPPAAnl BIT,
  strPPAAnl NVARCHAR,
  boolPPTLAGESO BIT,
  memoPPT NVARCHAR,
  boolKPT1 BIT,
  dateKPT1 DATETIME,
  dateKPT1Bis DATETIME,
  boolKPT1VermListe BIT,
  boolKPT1gek BIT,
  boolKPT1Bef BIT,
  strKPT1Bef NVARCHAR,
  boolKPT1Anl BIT,
  strKPT1Anl NVARCHAR,
  boolKPT2 BIT,
  dateKPT2 DATETIME,
  boolKPT2VermListe BIT,
  boolKPT2gek BIT,
  boolKPT2Anl BIT,
  strKPT2Anl NVARCHAR,
  boolKPA BIT,
  dateKPA DATETIME,
  boolKPAVermListe BIT,
  boolKPAgek BIT,
  boolKPAAnl BIT,
  strKPAAnl NVARCHAR,
  boolKJPLAGESO BIT,
  memoKJP NVARCHAR,
  boolFAWB BIT,
  strFABef NVARCHAR,
  boolFAKam BIT,
  boolFAgek BIT,
  boolFAKoop BIT,
  memoFA NVARCHAR
);
CREATE TABLE tblAdrFBPrkt (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrPrktAdr INT,
  boolKoopPPT BIT,
  boolKoopKJP BIT,
  strPT NVARCHAR,
  dateVon DATETIME,
  dateBis DATETIME,
  intStd INT,
  strJahr NVARCHAR,
  boolGen BIT,
  boolAbs BIT,
  memoBemerkung NVARCHAR
);
CREATE TABLE tblAdrFBSup (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrBer1 INT,
  lngNrBer2 INT,
  lngNrMC INT,
  byteAnzahl INT,
  memoBemerkung NVARCHAR
);
CREATE TABLE tblAdrFBSupEinh (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrSup INT,
  dateDatum DATETIME,
  strKategorie NVARCHAR,
  lngNrMCEinh INT,
  byteAnzahl INT,
  strRESV NVARCHAR,
  strREIVB NVARCHAR,
  memoBemerkung NVARCHAR
);
CREATE TABLE tblAdrFBTerm (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrBer1 INT,
  lngNrTerm INT,
  boolRE BIT,
  lngNrRE INT,
  boolLZ BIT,
  decPreis DECIMAL(19,4),
  boolBer BIT,
  boolAnw BIT,
  memoBemerkung1 NVARCHAR,
  boolWL BIT,
  dateWL DATETIME,
  boolAbw BIT
);
CREATE TABLE tblAdrFav (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrUser INT,
  lngNrAdrAP INT
);
CREATE TABLE tblAdrGespInfo (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  memoBemerkung1 NVARCHAR
);
CREATE TABLE tblAdrNetz (
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrNetzwerk INT,
  strName NVARCHAR
);
CREATE TABLE tblAdrZert (
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrZert INT,
  dateDatum1 DATETIME,
  dateDatum2 DATETIME
);
CREATE TABLE tblAdrZugang (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngRubrik INT,
  hypWeb NVARCHAR,
  strText1 NVARCHAR,
  strInhalt1 NVARCHAR,
  strText2 NVARCHAR,
  strInhalt2 NVARCHAR,
  strText3 NVARCHAR,
  strInhalt3 NVARCHAR,
  strText4 NVARCHAR,
  strInhalt4 NVARCHAR,
  strPW NVARCHAR,
  memoBemerkung1 NVARCHAR,
  lngUserAngelegt INT,
  boolPriv BIT
);
CREATE TABLE tblAdrZuord (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrAdrZuordnung INT,
  memoBemerkung1 NVARCHAR
);
CREATE TABLE tblAkt_Ank (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  dateDatum DATETIME,
  strTel NVARCHAR,
  lngNrAdr INT,
  lngNrAdrAP INT,
  lngUser INT
);
CREATE TABLE tblAkt_Timer (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngUser INT,
  dateADatum DATETIME,
  dateAZeit DATETIME,
  dateDauer TIME,
  dateEZeit DATETIME,
  strBetreff NVARCHAR
);
CREATE TABLE tblFaktura (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  strBelegArt NVARCHAR,
  strBelegNr NVARCHAR,
  dateBelegDatum DATETIME,
  dateBelegBez DATETIME,
  strDebitNr NVARCHAR,
  strNameA NVARCHAR,
  strNameB NVARCHAR,
  strNameC NVARCHAR,
  strVorname NVARCHAR,
  strNachname NVARCHAR,
  strStrasse NVARCHAR,
  strStrasseLand NVARCHAR,
  strStrassePLZ NVARCHAR,
  strStrasseOrt NVARCHAR,
  strTitel NVARCHAR,
  strZahlZiel NVARCHAR,
  strVersandart NVARCHAR,
  strZeitraum NVARCHAR,
  boolStorno BIT,
  dateStorno DATETIME,
  strBereich NVARCHAR,
  dateDruckDatum DATETIME,
  intWdh INT,
  dateWdh DATETIME,
  strWdh NVARCHAR
);
CREATE TABLE tblFakturaPos (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrBeleg INT,
  strArtNr NVARCHAR,
  memoBezeichnung NVARCHAR,
  decMenge DECIMAL(19,4),
  strEinheit NVARCHAR,
  decPreisE DECIMAL(19,4),
  decPreisERab DECIMAL(19,4),
  decPreisG DECIMAL(19,4),
  decMwSt DECIMAL(19,4),
  decMwStBetrag DECIMAL(19,4),
  dateADatum DATETIME,
  dateAZeit DATETIME,
  dateEZeit DATETIME,
  intPos INT,
  strBereich NVARCHAR,
  lngNrBereich INT,
  strArtBereich NVARCHAR,
  decEKPreisE DECIMAL(19,4),
  decRohertragE DECIMAL(19,4),
  decEKPreisG DECIMAL(19,4),
  decRohertragG DECIMAL(19,4),
  decRohertragProz DECIMAL(19,4)
);
CREATE TABLE tblHistorieSuche (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngUser INT,
  strSuche NVARCHAR
);
CREATE TABLE tblLeihverkehr (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrLeihArt INT,
  strBenutzerAlt NVARCHAR,
  lngBenutzer INT,
  dateVormerkung DATETIME,
  dateBeginn DATETIME,
  dateEnde DATETIME,
  boolAusgeliehen BIT,
  boolVorgemerkt BIT,
  byteMahnstufe TINYINT,
  dateMahnung DATETIME
);
CREATE TABLE tblProt (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  dateADatum DATETIME,
  dateAZeit DATETIME,
  dateEZeit DATETIME,
  lngGrp INT,
  lngUser INT,
  lngProj1 INT,
  lngProj2 INT,
  boolArchiv BIT,
  strTitel NVARCHAR,
  memoBemerkung1 NVARCHAR
);
CREATE TABLE tblProtAdr (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrProt INT,
  lngNrAdr INT,
  lngNrAdrAP INT,
  strBereich NVARCHAR
);
CREATE TABLE tblSerienbrief (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrAdr INT,
  lngNrAdrAP INT,
  lngUser INT,
  boolSelect BIT
);
CREATE TABLE tblStammAdrArt (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strKuerzel NVARCHAR,
  strAdressenart NVARCHAR,
  boolLeih BIT,
  boolArchiv BIT,
  boolOutlook BIT,
  boolTel BIT
);
CREATE TABLE tblStammAnreden (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strKuerzel NVARCHAR,
  strAnrede NVARCHAR,
  boolVorname BIT,
  boolNachname BIT
);
CREATE TABLE tblStammArtikel (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strArtNr NVARCHAR,
  boolStd BIT,
  boolZeit BIT,
  strTitel1 NVARCHAR,
  strTitel2 NVARCHAR,
  decPreis DECIMAL(19,4),
  lngPreisEinh INT,
  lngMwSt INT,
  memoBeschreibung NVARCHAR,
  memoBemerkung NVARCHAR,
  strArtBereich NVARCHAR,
  decEKPreis DECIMAL(19,4),
  decRohertrag DECIMAL(19,4),
  decRohertragProz DECIMAL(19,4)
);
CREATE TABLE tblStammArtikelAdrPreis (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrArt INT,
  lngNrAdr INT,
  dateAend DATETIME,
  strTitel1 NVARCHAR,
  decPreis DECIMAL(19,4),
  lngPreisEinh INT,
  decSchuettGew DECIMAL(19,4),
  lngSchuettGewEinh INT,
  decNettoGew DECIMAL(19,4),
  lngNettoGewEinh INT,
  decVolumen DECIMAL(19,4),
  lngVolumenEinh INT,
  lngMwSt INT,
  memoArtInfo NVARCHAR,
  memoBeschreibung NVARCHAR,
  memoSpezifikation NVARCHAR,
  memoBemerkung NVARCHAR,
  dateVon DATETIME,
  dateBis DATETIME
);
CREATE TABLE tblStammArtikelDatei (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrArt INT,
  dateDatum DATETIME,
  strTyp NVARCHAR,
  strBetreff NVARCHAR,
  strPfad NVARCHAR,
  lngUser INT
);
CREATE TABLE tblStammBLZ (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strBank NVARCHAR,
  strPLZ NVARCHAR,
  strOrt NVARCHAR,
  strBIC NVARCHAR,
  strBLZ NVARCHAR,
  strBLZNachfolge NVARCHAR
);
CREATE TABLE tblStammDSGVO (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strTitel NVARCHAR,
  memoVerantwortlicher NVARCHAR,
  memoDSBA NVARCHAR,
  memoErhobeneDaten NVARCHAR,
  memoGrundlage NVARCHAR,
  memoEmpfaengerIntern NVARCHAR,
  memoEmpfaengerExtern NVARCHAR,
  memoWiderspruch NVARCHAR
);
CREATE TABLE tblStammEinheit (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strTitel NVARCHAR,
  decVorgGewicht DECIMAL(19,4),
  decVorgPreis DECIMAL(19,4),
  boolStd BIT
);
CREATE TABLE tblStammFBBer1 (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strKuerzel NVARCHAR,
  strTitel NVARCHAR
);
CREATE TABLE tblStammFBBer2 (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNr INT,
  strKuerzel NVARCHAR,
  strTitel NVARCHAR,
  strVerNrKuerzel NVARCHAR
);
CREATE TABLE tblStammFBKursInfo (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strKuerzel NVARCHAR,
  strTitel NVARCHAR
);
CREATE TABLE tblStammFBRaum (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strRaumNr NVARCHAR,
  strBezeichnung NVARCHAR,
  intPlaetze INT
);
CREATE TABLE tblStammFBStatusVertrag (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strKuerzel NVARCHAR,
  strTitel NVARCHAR
);
CREATE TABLE tblStammFBTerm (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngStatus INT,
  intPlaetze INT,
  intBelegt INT,
  strColor NVARCHAR,
  boolVer BIT,
  boolStatt BIT,
  boolArchiv BIT,
  dateDatum DATETIME,
  strStudienjahr NVARCHAR,
  strJahrgang NVARCHAR,
  dateAZeit DATETIME,
  dateEZeit DATETIME,
  intUE INT,
  strVerNr NVARCHAR,
  strRubrik NVARCHAR,
  strTitel NVARCHAR,
  memoBemerkung NVARCHAR,
  lngNrTexte INT,
  strDozenten NVARCHAR,
  boolVertrag BIT,
  strZertNr NVARCHAR,
  dateDozBezahlt DATETIME,
  lngRaum INT,
  boolAng BIT,
  boolHO BIT,
  boolTK BIT,
  intUEDoz INT,
  boolOnline BIT
);
CREATE TABLE tblStammFBTermBer (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrTerm INT,
  lngNrBer1 INT
);
CREATE TABLE tblStammFBTermDoz (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNrTerm INT,
  lngNrAdr INT,
  lngNrAdrAP INT,
  boolVertrag BIT,
  boolBerechnet BIT,
  dateBerechnet DATETIME,
  intUEDoz INT
);
CREATE TABLE tblStammFBTermTexte (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strTitel NVARCHAR,
  memoBeschreibung NVARCHAR,
  dateAend DATETIME,
  boolArchiv BIT
);
CREATE TABLE tblStammFBTermTexteLit (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngNr INT,
  strAutor NVARCHAR,
  strTitel NVARCHAR
);
CREATE TABLE tblStammFakturaNrKreis (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strBereich NVARCHAR,
  strTitel NVARCHAR,
  intBereichNr INT
);
CREATE TABLE tblStammGruppe (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strTitel NVARCHAR,
  strOrdner NVARCHAR,
  boolArchiv BIT,
  lngArchivGrp INT,
  lngArchivTage INT
);
CREATE TABLE tblStammKontaktart (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strKuerzel NVARCHAR,
  strKontaktart NVARCHAR,
  boolBriefEx BIT,
  boolMailAn BIT,
  boolMailEx BIT,
  boolTelAn BIT,
  boolTelEx BIT,
  boolFB BIT,
  boolStd BIT,
  boolCal BIT,
  strColor NVARCHAR
);
CREATE TABLE tblStammLand (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strCode NVARCHAR,
  strName NVARCHAR,
  strSprache NVARCHAR,
  strTelCode NVARCHAR,
  boolEuro BIT
);
CREATE TABLE tblStammLeihartikel (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strNrBarcode NVARCHAR,
  lngNrBereich INT,
  strTitel NVARCHAR,
  strUntertitel NVARCHAR,
  strPers NVARCHAR,
  strISBNEAN NVARCHAR,
  strVerlag NVARCHAR,
  strAusgabe NVARCHAR,
  strSeiten NVARCHAR,
  strErschJahr NVARCHAR,
  strStandort NVARCHAR,
  decLeihPreis DECIMAL(19,4),
  dateAnsch DATETIME,
  decAnschPreis DECIMAL(19,4),
  strInfoLeih NVARCHAR,
  memoSchlagwoerter NVARCHAR,
  memoBemerkung1 NVARCHAR,
  strPfadBild NVARCHAR
);
CREATE TABLE tblStammLeihartikelBereich (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strBereich NVARCHAR
);
CREATE TABLE tblStammMwSt (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  decSatz DECIMAL(19,4),
  boolStd BIT
);
CREATE TABLE tblStammNetz (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strTitel NVARCHAR,
  strLinkProfile NVARCHAR
);
CREATE TABLE tblStammOrdner (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strOrdner NVARCHAR
);
CREATE TABLE tblStammPLZOrt (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strCode NVARCHAR,
  strPLZ NVARCHAR,
  strOrt NVARCHAR,
  strBundesland NVARCHAR
);
CREATE TABLE tblStammPers (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  boolVertreter BIT,
  boolZugriff BIT,
  strKuerzel NVARCHAR,
  strPassword NVARCHAR,
  strPersNr NVARCHAR,
  strMatchcode NVARCHAR,
  strNachname NVARCHAR,
  strVorname NVARCHAR,
  strNachnameGeb NVARCHAR,
  strStrasse NVARCHAR,
  strStrasseLand NVARCHAR,
  strStrassePLZ NVARCHAR,
  strStrasseOrt NVARCHAR,
  strTel1 NVARCHAR,
  strTel2 NVARCHAR,
  strEmail1 NVARCHAR,
  strTaetigkeit NVARCHAR,
  strAbteilung NVARCHAR,
  strBerufsbezeichnung NVARCHAR,
  dateGebDatum DATETIME,
  strGebOrt NVARCHAR,
  memoZusatz NVARCHAR,
  memoEmailFuss NVARCHAR,
  memoBemerkung1 NVARCHAR,
  strPfadBild NVARCHAR,
  memoToDo NVARCHAR
);
CREATE TABLE tblStammPersConfig (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngUser INT,
  strBeschreibung NVARCHAR,
  strInfo1 NVARCHAR,
  strInfo2 NVARCHAR,
  boolPfad BIT,
  memoBemerkung1 NVARCHAR
);
CREATE TABLE tblStammPersConfigOut (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngUser INT,
  strBeschreibung NVARCHAR,
  strStation NVARCHAR,
  strInfo1 NVARCHAR,
  strInfo2 NVARCHAR,
  strInfo3 NVARCHAR
);
CREATE TABLE tblStammPersGruppe (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngUser INT,
  lngNrGrp INT
);
CREATE TABLE tblStammPersZugriff (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngUser INT,
  boolAdr BIT,
  boolAdrAdd BIT,
  boolAdrEdit BIT,
  boolAdrDel BIT,
  boolAdrUFAdd BIT,
  boolAdrUFEdit BIT,
  boolAdrUFDel BIT,
  boolAdrArchiv BIT,
  boolAdrAdrArt BIT,
  boolAdrAkt BIT,
  boolAdrAP BIT,
  boolAdrArch BIT,
  boolAdrBank BIT,
  boolAdrBem BIT,
  boolAdrDatei BIT,
  boolAdrLeih BIT,
  boolAdrNetz BIT,
  boolAdrProj BIT,
  boolAdrZert BIT,
  boolAdrZugang BIT,
  boolAdrZuord BIT,
  boolAdrDup BIT,
  boolAdrGesp BIT,
  boolAdrGespInfo BIT,
  boolAdrGeb BIT,
  boolAdrListeAusw BIT,
  boolAdrUeber BIT,
  boolAdrZertListe BIT,
  boolAkt BIT,
  boolAktAdd BIT,
  boolAktEdit BIT,
  boolAktDel BIT,
  boolAktEMail BIT,
  boolAktFibu BIT,
  boolAktMicro BIT,
  boolAktOffen BIT,
  boolAktProj BIT,
  boolAktTel BIT,
  boolAktTelAnk BIT,
  boolAktTelListe BIT,
  boolAktTimer BIT,
  boolAktUeber BIT,
  boolAktUeberUser BIT,
  boolAktWord BIT,
  boolAktWV BIT,
  boolStammAdd BIT,
  boolStammEdit BIT,
  boolStammDel BIT,
  boolStammLokal BIT,
  boolStammZentral BIT,
  boolStammAdrArt BIT,
  boolStammAdrArtWechsel BIT,
  boolStammAnreden BIT,
  boolStammArtikel BIT,
  boolStammArtikelDatei BIT,
  boolStammArtikelAdrPreis BIT,
  boolStammBLZ BIT,
  boolStammEinheit BIT,
  boolStammFakturaNrKreis BIT,
  boolStammOrdner BIT,
  boolStammGruppe BIT,
  boolStammKontaktart BIT,
  boolStammLand BIT,
  boolStammMwSt BIT,
  boolStammNetz BIT,
  boolStammPers BIT,
  boolStammPersAZeit BIT,
  boolStammPersConfig BIT,
  boolStammPersGruppe BIT,
  boolStammPersStamm BIT,
  boolStammPersZugriff BIT,
  boolStammPersZugriffModule BIT,
  boolStammPersZuschlag BIT,
  boolStammPLZOrt BIT,
  boolStammProj1 BIT,
  boolStammProj2 BIT,
  boolStammProjBet BIT,
  boolStammStatus BIT,
  boolStammTextbau BIT,
  boolStammVersandart BIT,
  boolStammZahlart BIT,
  boolStammZert BIT,
  boolStammZugangRubrik BIT,
  boolFaktAdd BIT,
  boolFaktEdit BIT,
  boolFaktDel BIT,
  boolFaktAB BIT,
  boolFaktAG BIT,
  boolFaktGU BIT,
  boolFaktRE BIT,
  boolGlobalImExport BIT,
  boolGlobalUserAend BIT,
  boolGlobalMaps BIT,
  boolPersAllg BIT,
  boolPersUeber BIT,
  boolProt BIT,
  boolProtAdd BIT,
  boolProtEdit BIT,
  boolProtDel BIT,
  boolProtListe BIT,
  boolOrdner BIT,
  boolFaktVE BIT,
  boolAdrGebInfo BIT,
  boolGlobalArch BIT,
  boolAdrDSGVO BIT,
  boolStammDSGVO BIT
);
CREATE TABLE tblStammPersZugriffModule (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngUser INT,
  boolVerm BIT,
  boolVermAdd BIT,
  boolVermEdit BIT,
  boolVermDel BIT,
  boolVermCopy BIT,
  boolVermAuftragListe BIT,
  boolVermFakturaRE BIT,
  boolVermScheine BIT,
  boolVermStammAdd BIT,
  boolVermStammEdit BIT,
  boolVermStammDel BIT,
  boolVermStammArtikel BIT,
  boolVermStammFzgArt BIT,
  boolFBAdr BIT,
  boolFBAdrUFAdd BIT,
  boolFBAdrUFEdit BIT,
  boolFBAdrUFDel BIT,
  boolFBAdrFibu BIT,
  boolFBAdrKursBreak BIT,
  boolFBAdrPPTKJP BIT,
  boolFBAdrPrkt BIT,
  boolFBAdrPrktTln BIT,
  boolFBAdrSup BIT,
  boolFBAdrTerm BIT,
  boolFBFilter BIT,
  boolFBStammAdd BIT,
  boolFBStammEdit BIT,
  boolFBStammDel BIT,
  boolFBStammBereich BIT,
  boolFBStammKalender BIT,
  boolFBStammKursInfo BIT,
  boolFBStammRaum BIT,
  boolFBStammStatusVertrag BIT,
  boolFBStammTerm BIT,
  boolFBStammTermTexte BIT,
  boolFBStammTermVer BIT,
  boolLeihAdr BIT,
  boolLeihMahn BIT,
  boolLeihListe BIT,
  boolLeihverkehr BIT,
  boolLeihStammAdd BIT,
  boolLeihStammEdit BIT,
  boolLeihStammDel BIT,
  boolLeihStammArtikel BIT,
  boolLeihStammBereich BIT,
  boolLeihStammHist BIT,
  boolFBMySQL BIT
);
CREATE TABLE tblStammProj1 (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strProjekt NVARCHAR,
  strProjektNr NVARCHAR,
  dateDatumBis DATETIME,
  strBetreff NVARCHAR,
  memoBemerkung1 NVARCHAR,
  boolArchiv BIT,
  lngUser INT,
  boolPrivat BIT
);
CREATE TABLE tblStammProj2 (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngProj1 INT,
  strKuerzel NVARCHAR,
  strTitel NVARCHAR,
  memoBemerkung1 NVARCHAR,
  boolArchiv BIT,
  lngUser INT,
  boolPrivat BIT
);
CREATE TABLE tblStammStatus (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strTitel NVARCHAR,
  strColor NVARCHAR
);
CREATE TABLE tblStammTextbau (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strKuerzel NVARCHAR,
  memoText NVARCHAR
);
CREATE TABLE tblStammVermFzgArt (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strTitel NVARCHAR,
  intVolumen INT,
  intBrutto INT,
  intTara INT,
  intNetto INT,
  memoBemerkung NVARCHAR
);
CREATE TABLE tblStammVersandart (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strKuerzel NVARCHAR,
  strTitel NVARCHAR
);
CREATE TABLE tblStammZahlart (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strText NVARCHAR,
  strKurztext NVARCHAR,
  strFibuKto NVARCHAR,
  decSkonto DECIMAL(19,4),
  byteSkontoTage TINYINT,
  byteNettoTage TINYINT
);
CREATE TABLE tblStammZentral (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strBeschreibung NVARCHAR,
  strInfo1 NVARCHAR,
  memoBemerkung1 NVARCHAR,
  boolSichtbar BIT
);
CREATE TABLE tblStammZert (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strTitel NVARCHAR
);
CREATE TABLE tblStammZugangRubrik (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strRubrik NVARCHAR,
  strText1Vorg NVARCHAR,
  strText2Vorg NVARCHAR,
  strText3Vorg NVARCHAR,
  strText4Vorg NVARCHAR
);
CREATE TABLE tblVerm (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  lngStatus INT,
  strKW NVARCHAR,
  dateKW DATETIME,
  strAVVNr NVARCHAR,
  strAVV NVARCHAR,
  strAVVKD NVARCHAR,
  intDispoNr INT,
  lngNrAG INT,
  strAGNameA NVARCHAR,
  strAGNameB NVARCHAR,
  strAGNameC NVARCHAR,
  strAGStrasse NVARCHAR,
  strAGStrasseLand NVARCHAR,
  strAGStrassePLZ NVARCHAR,
  strAGStrasseOrt NVARCHAR,
  lngNrAGBel INT,
  strAGBelNameA NVARCHAR,
  strAGBelNameB NVARCHAR,
  strAGBelNameC NVARCHAR,
  strAGBelStrasse NVARCHAR,
  strAGBelStrasseLand NVARCHAR,
  strAGBelStrassePLZ NVARCHAR,
  strAGBelStrasseOrt NVARCHAR,
  dateAGBelAbhA DATETIME,
  dateAGBelAbhE DATETIME,
  decAGGew DECIMAL(19,4),
  strAGGewEinh NVARCHAR,
  decAGPreis DECIMAL(19,4),
  strAGPreisEinh NVARCHAR,
  decAGSumme DECIMAL(19,4),
  decAGSummePos DECIMAL(19,4),
  decAGSummePosMwSt DECIMAL(19,4),
  lngAGMwSt INT,
  decAGMwStBetrag DECIMAL(19,4),
  strAGRENr NVARCHAR,
  dateAGRE DATETIME,
  boolAGBer BIT,
  strAGBelegNr NVARCHAR,
  memoAGDetBemerkung NVARCHAR,
  lngNrSped INT,
  boolSpedVerk BIT,
  strSpedNameA NVARCHAR,
  strSpedNameB NVARCHAR,
  strSpedNameC NVARCHAR,
  strSpedStrasse NVARCHAR,
  strSpedStrasseLand NVARCHAR,
  strSpedStrassePLZ NVARCHAR,
  strSpedStrasseOrt NVARCHAR,
  dateSpedVerk DATETIME,
  decSpedPreis DECIMAL(19,4),
  strSpedPreisEinh NVARCHAR,
  decSpedGew DECIMAL(19,4),
  strSpedGewEinh NVARCHAR,
  lngSpedScheinAG INT,
  lngSpedScheinAN INT,
  decSpedSumme DECIMAL(19,4),
  decSpedSummePos DECIMAL(19,4),
  decSpedSummePosMwSt DECIMAL(19,4),
  lngSpedMwSt INT,
  decSpedMwStBetrag DECIMAL(19,4),
  strSpedRENr NVARCHAR,
  memoSpedDetBemerkung NVARCHAR,
  lngNrAN INT,
  strANNameA NVARCHAR,
  strANNameB NVARCHAR,
  strANNameC NVARCHAR,
  strANStrasse NVARCHAR,
  strANStrasseLand NVARCHAR,
  strANStrassePLZ NVARCHAR,
  strANStrasseOrt NVARCHAR,
  lngNrANAbl INT,
  strANAblNameA NVARCHAR,
  strANAblNameB NVARCHAR,
  strANAblNameC NVARCHAR,
  strANAblStrasse NVARCHAR,
  strANAblStrasseLand NVARCHAR,
  strANAblStrassePLZ NVARCHAR,
  strANAblStrasseOrt NVARCHAR,
  dateANAblLiefA DATETIME,
  dateANAblLiefE DATETIME,
  decANPreis DECIMAL(19,4),
  strANPreisEinh NVARCHAR,
  decANGew DECIMAL(19,4),
  strANGewEinh NVARCHAR,
  decANSumme DECIMAL(19,4),
  decANSummePos DECIMAL(19,4),
  decANSummePosMwSt DECIMAL(19,4),
  lngANMwSt INT,
  decANMwStBetrag DECIMAL(19,4),
  strANRENr NVARCHAR,
  boolANBer BIT,
  dateANRE DATETIME,
  strANBelegNr NVARCHAR,
  memoANDetBemerkung NVARCHAR,
  boolArchiv BIT,
  boolStorno BIT,
  boolCopy BIT,
  intInfo INT,
  memoDetBemerkung NVARCHAR,
  boolGoBD BIT
);
CREATE TABLE tblVermScheine (
  SSMA_TimeStamp BLOB,
  cntNr INTEGER PRIMARY KEY AUTOINCREMENT,
  strKW NVARCHAR,
  lngNrAdr INT,
  strBereich NVARCHAR,
  strLSNr NVARCHAR,
  strDatum NVARCHAR,
  memoBemerkung NVARCHAR,
  memoBemerkungIntern NVARCHAR
);

-- User 1 and its rights
INSERT INTO tblStammPers (cntNr, strKuerzel, strMatchcode, strNachname, strVorname, boolZugriff) VALUES (1, 'ADM', 'Administrator', 'Administrator', '', 1);
INSERT INTO tblStammPersZugriff (lngUser, boolAdr, boolAdrAdd, boolAdrEdit, boolAdrDel, boolAdrUFAdd, boolAdrUFEdit, boolAdrUFDel, boolAdrArchiv, boolAdrAdrArt, boolAdrAkt, boolAdrAP, boolAdrArch, boolAdrBank, boolAdrBem, boolAdrDatei, boolAdrLeih, boolAdrNetz, boolAdrProj, boolAdrZert, boolAdrZugang, boolAdrZuord, boolAdrDup, boolAdrGesp, boolAdrGespInfo, boolAdrGeb, boolAdrListeAusw, boolAdrUeber, boolAdrZertListe, boolAkt, boolAktAdd, boolAktEdit, boolAktDel, boolAktEMail, boolAktFibu, boolAktMicro, boolAktOffen, boolAktProj, boolAktTel, boolAktTelAnk, boolAktTelListe, boolAktTimer, boolAktUeber, boolAktUeberUser, boolAktWord, boolAktWV, boolStammAdd, boolStammEdit, boolStammDel, boolStammLokal, boolStammZentral, boolStammAdrArt, boolStammAdrArtWechsel, boolStammAnreden, boolStammArtikel, boolStammArtikelDatei, boolStammArtikelAdrPreis, boolStammBLZ, boolStammEinheit, boolStammFakturaNrKreis, boolStammOrdner, boolStammGruppe, boolStammKontaktart, boolStammLand, boolStammMwSt, boolStammNetz, boolStammPers, boolStammPersAZeit, boolStammPersConfig, boolStammPersGruppe, boolStammPersStamm, boolStammPersZugriff, boolStammPersZugriffModule, boolStammPersZuschlag, boolStammPLZOrt, boolStammProj1, boolStammProj2, boolStammProjBet, boolStammStatus, boolStammTextbau, boolStammVersandart, boolStammZahlart, boolStammZert, boolStammZugangRubrik, boolFaktAdd, boolFaktEdit, boolFaktDel, boolFaktAB, boolFaktAG, boolFaktGU, boolFaktRE, boolGlobalImExport, boolGlobalUserAend, boolGlobalMaps, boolPersAllg, boolPersUeber, boolProt, boolProtAdd, boolProtEdit, boolProtDel, boolProtListe, boolOrdner, boolFaktVE, boolAdrGebInfo, boolGlobalArch, boolAdrDSGVO, boolStammDSGVO)
VALUES (1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO tblStammPersZugriffModule (lngUser, boolVerm, boolVermAdd, boolVermEdit, boolVermDel, boolVermCopy, boolVermAuftragListe, boolVermFakturaRE, boolVermScheine, boolVermStammAdd, boolVermStammEdit, boolVermStammDel, boolVermStammArtikel, boolVermStammFzgArt, boolFBAdr, boolFBAdrUFAdd, boolFBAdrUFEdit, boolFBAdrUFDel, boolFBAdrFibu, boolFBAdrKursBreak, boolFBAdrPPTKJP, boolFBAdrPrkt, boolFBAdrPrktTln, boolFBAdrSup, boolFBAdrTerm, boolFBFilter, boolFBStammAdd, boolFBStammEdit, boolFBStammDel, boolFBStammBereich, boolFBStammKalender, boolFBStammKursInfo, boolFBStammRaum, boolFBStammStatusVertrag, boolFBStammTerm, boolFBStammTermTexte, boolFBStammTermVer, boolLeihAdr, boolLeihMahn, boolLeihListe, boolLeihverkehr, boolLeihStammAdd, boolLeihStammEdit, boolLeihStammDel, boolLeihStammArtikel, boolLeihStammBereich, boolLeihStammHist, boolFBMySQL)
VALUES (1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);

-- Settings of user 1 (basAbfragen.gPersInfo1/gPersInfo2)
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon01', 'Adressen', '1');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon02', 'Adressen FB', '2');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon03', 'Neue Aktivität', '3');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon04', 'Aktivitäten', '4');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon05', 'Word', '5');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon06', 'E-Mail', '8');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon07', 'Aktivitäten - Liste', '20');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon08', 'Aktivitäten - Offen', '22');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon09', 'Wiedervorlagen', '25');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon10', 'Telefon', '31');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon11', 'Geburtstage', '14');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Ribbon12', 'Timer', '33');
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'WV - Erinnerungsfenster', 'Ja', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'WV - Erinnerung alle (x) Minuten', '00:15:00', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'List & Label Pfad', 'C:\CalreVio\Listen\', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'List & Label Designer', 'Nein', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Word Briefe', 'C:\CalreVio\Briefe\', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Word Briefe Privat', 'C:\CalreVio\Briefe\Privat\', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Word Vorlagen', 'C:\CalreVio\Vorlagen\', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'E-Mail Pfad Ablage Posteingang', 'C:\CalreVio\EMail\', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'E-Mail Pfad Ablage Posteingang Privat', 'C:\CalreVio\EMail\Privat\', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'E-Mail Versand', 'Nein', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'E-Mail Versand Empfänger', '', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Pfad zur Ablage Adresse', 'C:\CalreVio\Ablage\Adressen\', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Pfad zur Ablage Artikel', 'C:\CalreVio\Ablage\Artikel\', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Pfad zur Ablage Auftrag', 'C:\CalreVio\Ablage\Auftraege\', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Pfad zur Ablage Vermittlung - Scheine', 'C:\CalreVio\Ablage\Scheine\', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Favoritenliste Global', 'Nein', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Adressen - Filter Vorgabe', 'strMatchcode', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Aktivitäten - Offen Standard', 'Nein', NULL);
INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2) VALUES (1, 'Standard Gruppe', 'Alle', NULL);

-- Central settings (basAbfragen.gZentralInfo1)
INSERT INTO tblStammZentral (strBeschreibung, strInfo1, boolSichtbar) VALUES ('Version Server', '1.0.0.026', 1);
INSERT INTO tblStammZentral (strBeschreibung, strInfo1, boolSichtbar) VALUES ('Lizenz - AP Benutzt', '0', 1);
INSERT INTO tblStammZentral (strBeschreibung, strInfo1, boolSichtbar) VALUES ('Lizenz - AP Verfügbar', '5', 1);
INSERT INTO tblStammZentral (strBeschreibung, strInfo1, boolSichtbar) VALUES ('Leihverkehr - Leihfrist', '14', 1);
INSERT INTO tblStammZentral (strBeschreibung, strInfo1, boolSichtbar) VALUES ('MatchcodeAdr', 'Name, Ort', 1);
INSERT INTO tblStammZentral (strBeschreibung, strInfo1, boolSichtbar) VALUES ('Vermittlung - DispoNr', '0', 1);

-- Groups, salutations, number series
INSERT INTO tblStammGruppe (strTitel) VALUES ('Alle');
INSERT INTO tblStammGruppe (strTitel) VALUES ('Privat');
INSERT INTO tblStammAnreden (strAnrede, boolVorname, boolNachname) VALUES ('Herr', 0, 1);
INSERT INTO tblStammAnreden (strAnrede, boolVorname, boolNachname) VALUES ('Frau', 0, 1);
INSERT INTO tblStammAnreden (strAnrede, boolVorname, boolNachname) VALUES ('Firma', 0, 0);
INSERT INTO tblStammFakturaNrKreis (strBereich, strTitel, intBereichNr) VALUES ('Debitor-Nr', 'Standard', 10000);
INSERT INTO tblStammFakturaNrKreis (strBereich, strTitel, intBereichNr) VALUES ('Kreditor-Nr', 'Standard', 70000);

-- Contact kinds (letter, e-mail and phone, out and in)
INSERT INTO tblStammKontaktart (strKuerzel, strKontaktart, boolBriefEx, boolStd) VALUES ('B', 'Brief', 1, 1);
INSERT INTO tblStammKontaktart (strKuerzel, strKontaktart, boolMailAn) VALUES ('EE', 'E-Mail Eingang', 1);
INSERT INTO tblStammKontaktart (strKuerzel, strKontaktart, boolMailEx) VALUES ('EA', 'E-Mail Ausgang', 1);
INSERT INTO tblStammKontaktart (strKuerzel, strKontaktart, boolTelAn) VALUES ('TE', 'Telefon Eingang', 1);
INSERT INTO tblStammKontaktart (strKuerzel, strKontaktart, boolTelEx) VALUES ('TA', 'Telefon Ausgang', 1);

-- Standard VAT rate and unit (a new order preselects them)
INSERT INTO tblStammMwSt (decSatz, boolStd) VALUES (19, 1);
INSERT INTO tblStammMwSt (decSatz, boolStd) VALUES (7, 0);
INSERT INTO tblStammEinheit (strTitel, boolStd) VALUES ('kg', 1);
