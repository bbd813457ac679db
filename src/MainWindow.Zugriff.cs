/*
 * Checks that the client's version matches the server's, then loads the current user's access
 * rights into this window's boolean fields. PZugriff first reads the server version through
 * basAbfragen.gZentralInfo1 and compares it with strVersion. If they differ, it warns, sets Break
 * and closes the window without reading any rights. Otherwise it queries tblStammPersZugriff and
 * then tblStammPersZugriffModule for the row whose lngUser equals User, opening a new
 * EvdaTroEntities context for each query. It copies every selected column into the field of the
 * same name without the "bool" prefix. Any exception along the way ends in a single
 * server-connection message.
 */
using System;
using System.Linq.Expressions;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Interop;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;
using Traysoft.AddTapi;
using System.Windows.Threading;
namespace CalreVio {
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Reads the fields strVersion and User and writes Break plus one flag field per selected
        /// column. It returns nothing, so callers learn the outcome only through Break and those
        /// fields.
        /// </summary>
        private void PZugriff()
        {
            // One try covers the version check and both queries, so a failure at any point skips
            // every later step. Flags assigned before the failure keep their new values. Flags
            // after it keep whatever they held before.
            try
            {
                // Server
                string VersionServer = "";
                using (EvdaTroEntities Entities = new EvdaTroEntities())
                {
                    // The server version is a string looked up by the key "Version Server". It is
                    // fetched before anything else so a mismatched client stops before reading
                    // rights.
                    VersionServer = basAbfragen.gZentralInfo1("Version Server");
                }
                // This is an exact, ordinal string comparison with no parsing. For example,
                // strVersion "3.1" against a server value of "3.1.0" counts as a mismatch, and so
                // does any difference in whitespace or case.
                if (strVersion != VersionServer)
                {
                    System.Windows.MessageBox.Show("Die Datenbankversion passt nicht zu Ihrer Version, führen Sie ein Update des Clients durch!", "HINWEIS", MessageBoxButton.OK, MessageBoxImage.Hand);
                    // No seat was taken (Break), and the constructor stops after this.
                    Break = true;
                    // Close() is called from inside the method, so the return below is needed to
                    // keep the permission queries from running against a window that is already
                    // closing.
                    Close();
                    return;
                }
                // Tabelle tblStammPersZugriff
                using (EvdaTroEntities Entities = new EvdaTroEntities())
                {
                    // FirstOrDefault takes only one row even if several rows carry the same
                    // lngUser. If no row matches, z is null, and the first member access below
                    // throws. The catch then shows the connection message, and none of these flags
                    // change.
                    var z = (from p in Entities.tblStammPersZugriff
                             where p.lngUser == User
                             select new
                             {
                                 // Only the needed columns are projected into an anonymous type.
                                 // Adding a permission means adding it here, adding the matching
                                 // assignment below, and declaring the field.
                                 p.boolAdr,
                                 p.boolAdrBem,
                                 p.boolAdrDup,
                                 p.boolAdrGeb,
                                 p.boolAdrGesp,
                                 p.boolAdrZertListe,
                                 p.boolAdrListeAusw,
                                 p.boolAkt,
                                 p.boolAktWord,
                                 p.boolAktEMail,
                                 p.boolAktFibu,
                                 p.boolAktMicro,
                                 p.boolAktOffen,
                                 p.boolAktProj,
                                 p.boolAktTel,
                                 p.boolAktTelListe,
                                 p.boolAktTelAnk,
                                 p.boolAktTimer,
                                 p.boolAktWV,
                                 p.boolFaktAB,
                                 p.boolFaktAG,
                                 p.boolFaktGU,
                                 p.boolFaktRE,
                                 p.boolFaktVE,
                                 p.boolGlobalArch,
                                 p.boolGlobalImExport,
                                 p.boolGlobalMaps,
                                 p.boolProt,
                                 p.boolProtListe,
                                 p.boolPersAllg,
                                 p.boolStammAdrArt,
                                 p.boolStammAdrArtWechsel,
                                 p.boolStammAnreden,
                                 p.boolStammArtikel,
                                 p.boolStammBLZ,
                                 p.boolStammDSGVO,
                                 p.boolStammEinheit,
                                 p.boolStammFakturaNrKreis,
                                 p.boolStammGruppe,
                                 p.boolStammKontaktart,
                                 p.boolStammLand,
                                 p.boolStammMwSt,
                                 p.boolStammNetz,
                                 p.boolStammOrdner,
                                 p.boolStammPers,
                                 p.boolStammPLZOrt,
                                 p.boolStammProj1,
                                 p.boolStammStatus,
                                 p.boolStammTextbau,
                                 p.boolStammVersandart,
                                 p.boolStammZahlart,
                                 p.boolStammZugangRubrik,
                                 p.boolStammPersConfig,
                                 p.boolStammZentral,
                                 p.boolStammZert
                             }).FirstOrDefault();

                    // Each Convert.ToBoolean call turns the column value into a plain bool. If a
                    // column is nullable and reaches the object overload as null, the result is
                    // false, so a missing value denies that right rather than throwing.
                    Adr = Convert.ToBoolean(z.boolAdr);
                    AdrBem = Convert.ToBoolean(z.boolAdrBem);
                    AdrDup = Convert.ToBoolean(z.boolAdrDup);
                    AdrGeb = Convert.ToBoolean(z.boolAdrGeb);
                    AdrGesp = Convert.ToBoolean(z.boolAdrGesp);
                    AdrListeAusw = Convert.ToBoolean(z.boolAdrListeAusw);
                    AdrZertListe = Convert.ToBoolean(z.boolAdrZertListe);
                    Akt = Convert.ToBoolean(z.boolAkt);
                    AktEMail = Convert.ToBoolean(z.boolAktEMail);
                    AktFibu = Convert.ToBoolean(z.boolAktFibu);
                    AktMicro = Convert.ToBoolean(z.boolAktMicro);
                    AktOffen = Convert.ToBoolean(z.boolAktOffen);
                    AktProj = Convert.ToBoolean(z.boolAktProj);
                    AktTel = Convert.ToBoolean(z.boolAktTel);
                    AktTelListe = Convert.ToBoolean(z.boolAktTelListe);
                    AktTelAnk = Convert.ToBoolean(z.boolAktTelAnk);
                    AktTimer = Convert.ToBoolean(z.boolAktTimer);
                    AktWord = Convert.ToBoolean(z.boolAktWord);
                    AktWV = Convert.ToBoolean(z.boolAktWV);
                    FaktAB = Convert.ToBoolean(z.boolFaktAB);
                    FaktAG = Convert.ToBoolean(z.boolFaktAG);
                    FaktGU = Convert.ToBoolean(z.boolFaktGU);
                    FaktRE = Convert.ToBoolean(z.boolFaktRE);
                    FaktVE = Convert.ToBoolean(z.boolFaktVE);
                    GlobalArch = Convert.ToBoolean(z.boolGlobalArch);
                    GlobalImExport = Convert.ToBoolean(z.boolGlobalImExport);
                    GlobalMaps = Convert.ToBoolean(z.boolGlobalMaps);
                    PersAllg = Convert.ToBoolean(z.boolPersAllg);
                    Prot = Convert.ToBoolean(z.boolProt);
                    ProtListe = Convert.ToBoolean(z.boolProtListe);
                    StammAdrArt = Convert.ToBoolean(z.boolStammAdrArt);
                    StammAdrArtWechsel = Convert.ToBoolean(z.boolStammAdrArtWechsel);
                    StammAnreden = Convert.ToBoolean(z.boolStammAnreden);
                    StammArtikel = Convert.ToBoolean(z.boolStammArtikel);
                    StammBLZ = Convert.ToBoolean(z.boolStammBLZ);
                    StammDSGVO = Convert.ToBoolean(z.boolStammDSGVO);
                    StammEinheit = Convert.ToBoolean(z.boolStammEinheit);
                    // This line breaks the naming pattern: the column boolStammFakturaNrKreis
                    // feeds the field StammFaktNrKreis, so a search by column name alone will not
                    // find this field.
                    StammFaktNrKreis = Convert.ToBoolean(z.boolStammFakturaNrKreis);
                    StammGruppe = Convert.ToBoolean(z.boolStammGruppe);
                    StammKontaktart = Convert.ToBoolean(z.boolStammKontaktart);
                    StammLand = Convert.ToBoolean(z.boolStammLand);
                    StammMwSt = Convert.ToBoolean(z.boolStammMwSt);
                    StammNetz = Convert.ToBoolean(z.boolStammNetz);
                    StammOrdner = Convert.ToBoolean(z.boolStammOrdner);
                    StammPers = Convert.ToBoolean(z.boolStammPers);
                    StammPLZOrt = Convert.ToBoolean(z.boolStammPLZOrt);
                    StammProj1 = Convert.ToBoolean(z.boolStammProj1);
                    StammStatus = Convert.ToBoolean(z.boolStammStatus);
                    StammTextbau = Convert.ToBoolean(z.boolStammTextbau);
                    StammVersandart = Convert.ToBoolean(z.boolStammVersandart);
                    StammZahlart = Convert.ToBoolean(z.boolStammZahlart);
                    StammZugangRubrik = Convert.ToBoolean(z.boolStammZugangRubrik);
                    StammPersConfig = Convert.ToBoolean(z.boolStammPersConfig);
                    StammZentral = Convert.ToBoolean(z.boolStammZentral);
                    // At this point every flag from tblStammPersZugriff has been set. The context
                    // is disposed when the using block ends, before the module table is opened.
                    StammZert = Convert.ToBoolean(z.boolStammZert);

                }
                //Tabelle tblStammPersZugriffModule
                using (EvdaTroEntities Entities = new EvdaTroEntities())
                {
                    // The module rights live in a separate table, also keyed by lngUser, and are
                    // read with a fresh context. If the user has a row in tblStammPersZugriff but
                    // none here, z is null, and the access below throws after the first set of
                    // flags is already filled. The catch then reports a connection error even
                    // though the server was reachable.
                    var z = (from p in Entities.tblStammPersZugriffModule
                             where p.lngUser == User
                             select new
                             {
                                 // These columns are grouped by prefix: FB, Verm and Leih. Each
                                 // group is assigned as a block below, in the same order as
                                 // selected.
                                 p.boolFBAdr,
                                 p.boolFBAdrFibu,
                                 p.boolFBAdrPPTKJP,
                                 p.boolFBAdrPrktTln,
                                 p.boolFBFilter,
                                 p.boolFBMySQL,
                                 p.boolFBStammBereich,
                                 p.boolFBStammKalender,
                                 p.boolFBStammKursInfo,
                                 p.boolFBStammRaum,
                                 p.boolFBStammStatusVertrag,
                                 p.boolFBStammTerm,
                                 p.boolFBStammTermTexte,
                                 p.boolFBStammTermVer,
                                 p.boolVerm,
                                 p.boolVermAuftragListe,
                                 p.boolVermFakturaRE,
                                 p.boolVermScheine,
                                 p.boolVermStammArtikel,
                                 p.boolVermStammFzgArt,
                                 p.boolLeihAdr,
                                 p.boolLeihverkehr,
                                 p.boolLeihMahn,
                                 p.boolLeihListe,
                                 p.boolLeihStammArtikel,
                                 p.boolLeihStammBereich
                             }).FirstOrDefault();
                    // The same mapping rule applies here: the field name is the column name with
                    // "bool" removed. Every one of these assignments follows it, including
                    // Leihverkehr, which keeps its lowercase "v".
                    FBAdr = Convert.ToBoolean(z.boolFBAdr);
                    FBAdrFibu = Convert.ToBoolean(z.boolFBAdrFibu);
                    FBAdrPPTKJP = Convert.ToBoolean(z.boolFBAdrPPTKJP);
                    FBAdrPrktTln = Convert.ToBoolean(z.boolFBAdrPrktTln);
                    FBFilter = Convert.ToBoolean(z.boolFBFilter);
                    FBMySQL = Convert.ToBoolean(z.boolFBMySQL);
                    FBStammBereich = Convert.ToBoolean(z.boolFBStammBereich);
                    FBStammKalender = Convert.ToBoolean(z.boolFBStammKalender);
                    FBStammKursInfo = Convert.ToBoolean(z.boolFBStammKursInfo);
                    FBStammRaum = Convert.ToBoolean(z.boolFBStammRaum);
                    FBStammStatusVertrag = Convert.ToBoolean(z.boolFBStammStatusVertrag);
                    FBStammTerm = Convert.ToBoolean(z.boolFBStammTerm);
                    FBStammTermTexte = Convert.ToBoolean(z.boolFBStammTermTexte);
                    FBStammTermVer = Convert.ToBoolean(z.boolFBStammTermVer);
                    // Verm is the general flag for its group, and the VermXxx entries below are
                    // separate columns. This code does not combine the two, so a subflag can be
                    // true while Verm is false.
                    Verm = Convert.ToBoolean(z.boolVerm);
                    VermAuftragListe = Convert.ToBoolean(z.boolVermAuftragListe);
                    VermFakturaRE = Convert.ToBoolean(z.boolVermFakturaRE);
                    VermScheine = Convert.ToBoolean(z.boolVermScheine);
                    VermStammArtikel = Convert.ToBoolean(z.boolVermStammArtikel);
                    VermStammFzgArt = Convert.ToBoolean(z.boolVermStammFzgArt);
                    // The Leih group is assigned last. A failure in any earlier assignment of this
                    // block leaves all of its flags at their previous values.
                    LeihAdr = Convert.ToBoolean(z.boolLeihAdr);
                    Leihverkehr = Convert.ToBoolean(z.boolLeihverkehr);
                    LeihMahn = Convert.ToBoolean(z.boolLeihMahn);
                    LeihListe = Convert.ToBoolean(z.boolLeihListe);
                    LeihStammArtikel = Convert.ToBoolean(z.boolLeihStammArtikel);
                    LeihStammBereich = Convert.ToBoolean(z.boolLeihStammBereich);
                }
            }
            catch
            {
                // This bare catch handles every exception type, including a null row or a failed
                // version lookup, with the same message. It does not set Break, call Close or
                // rethrow. The window stays open, and the flags may be only partly loaded.
                System.Windows.MessageBox.Show("Fehler bei der Verbindung zum Server", "HINWEIS", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
    }
}
}
