/*
 * Runs the stored queries behind the smaller windows against rows that each test inserts into the
 * shared collection database. The covered areas are lending, tblAdrFBPrkt rows, favourites, serial
 * letters and the address search. Keys come from per-test blocks of a hundred (1100s to 1600s).
 * Wherever rows of other tests or the seed data could appear in the same result, the assertions
 * use Contains, DoesNotContain or a key filter. The helper Leihe builds one loan at a time: the
 * reader address, a loan item, and a tblLeihverkehr row that points at both.
 */
using System;
using System.Linq;
using Xunit;

namespace CalreVio.Tests
{
    /// <summary>The stored queries of the smaller windows, on rows the tests write.</summary>
    [Collection("Datenbank")]
    public class FensterAbfragenTests
    {
        /// <summary>
        /// INSERT OR IGNORE lets a second loan for the same reader number reuse the address row
        /// instead of failing on a constraint. The item gets the title string as both barcode and
        /// title. The loan is tied to the item through MAX(cntNr), the highest item number, which
        /// is the row just inserted while numbers grow upward; tests of one collection run one
        /// after another, so no other insert comes in between. The loan starts 20 days ago, and
        /// Mahnung may be null.
        /// </summary>
        private static void Leihe(int Adr, string Name, string Titel, int Ausgeliehen, int Vorgemerkt, DateTime? Mahnung)
        {
            Datenbank.Sql("INSERT OR IGNORE INTO tblAdr (cntNr, strNachname, strVorname, strMatchcode) VALUES (@p0, @p1, 'Vorname', @p1)", Adr, Name);
            Datenbank.Sql("INSERT INTO tblStammLeihartikel (strNrBarcode, strTitel) VALUES (@p0, @p0)", Titel);
            Datenbank.Sql("INSERT INTO tblLeihverkehr (lngBenutzer, lngNrLeihArt, boolAusgeliehen, boolVorgemerkt, dateBeginn, dateMahnung) VALUES (@p0, (SELECT MAX(cntNr) FROM tblStammLeihartikel), @p1, @p2, @p3, @p4)",
                Adr, Ausgeliehen, Vorgemerkt, DateTime.Today.AddDays(-20), Mahnung);
        }

        [Fact]
        public void qryLeihverkehrListe_trennt_Ausleihen_und_Vormerkungen()
        {
            Leihe(1101, "Leser", "Buch Ausgeliehen", 1, 0, null);
            Leihe(1101, "Leser", "Buch Vorgemerkt", 0, 1, null);
            using (var ef = new EvdaTroEntities())
            {
                // The argument chooses the list: Ausgeliehen for items on loan and Vormerkungen
                // for reservations. Each title must appear in exactly one of the two lists.
                var Aus = ef.qryLeihverkehrListe("Ausgeliehen").Select(p => p.strTitel).ToList();
                var Vor = ef.qryLeihverkehrListe("Vormerkungen").Select(p => p.strTitel).ToList();
                Assert.Contains("Buch Ausgeliehen", Aus);
                Assert.DoesNotContain("Buch Vorgemerkt", Aus);
                Assert.Contains("Buch Vorgemerkt", Vor);
                Assert.DoesNotContain("Buch Ausgeliehen", Vor);
            }
        }

        [Fact]
        public void Mahnung_nennt_Leser_mit_faelligen_Ausleihen_und_deren_Artikel()
        {
            // Reader 1201 has a reminder date of yesterday and reader 1202 one in five days, so
            // only the first counts as due.
            Leihe(1201, "Faellig", "Buch Faellig", 1, 0, DateTime.Now.AddDays(-1));
            Leihe(1202, "Spaeter", "Buch Spaeter", 1, 0, DateTime.Now.AddDays(5));
            using (var ef = new EvdaTroEntities())
            {
                var Leser = ef.qryLeihverkehrMahnBenutzer().ToList();
                Assert.Contains(Leser, p => p.cntNr == 1201 && p.strNachname == "Faellig");
                Assert.DoesNotContain(Leser, p => p.cntNr == 1202);
                // qryLeihverkehr(1201) lists only that reader's loans, so the due title is the
                // only one.
                Assert.Equal(new[] { "Buch Faellig" }, ef.qryLeihverkehr(1201).Select(p => p.strTitel).ToArray());
            }
        }

        [Fact]
        public void qryStammLeihartikelBereich_mit_und_ohne_Filter()
        {
            Datenbank.Sql("INSERT INTO tblStammLeihartikelBereich (strBereich) VALUES ('Romane')");
            Datenbank.Sql("INSERT INTO tblStammLeihartikelBereich (strBereich) VALUES ('Sachbuch')");
            using (var ef = new EvdaTroEntities())
            {
                // The pattern XXXXXXXXX is expected to return every area, both new ones included.
                // A LIKE pattern such as %oma% narrows the list to Romane.
                var Alle = ef.qryStammLeihartikelBereich("XXXXXXXXX").Select(p => p.strBereich).ToList();
                Assert.Contains("Romane", Alle);
                Assert.Contains("Sachbuch", Alle);
                Assert.Equal(new[] { "Romane" }, ef.qryStammLeihartikelBereich("%oma%").Select(p => p.strBereich).ToArray());
            }
        }

        [Fact]
        public void qryAdrFBPrkt_liefert_die_Praktika_einer_Adresse()
        {
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode) VALUES (1301, 'Praktikant'), (1302, 'Klinik')");
            Datenbank.Sql("INSERT INTO tblAdrFBPrkt (lngNrAdr, lngNrPrktAdr, strPT, intStd) VALUES (1301, 1302, 'PT', 40)");
            using (var ef = new EvdaTroEntities())
            {
                // The row belongs to address 1301. strMatchcode is the matchcode of the other
                // address, 1302, and intStd comes through as 40. Asking with 1302 finds nothing,
                // so the row is only found from the 1301 side.
                var Zeile = Assert.Single(ef.qryAdrFBPrkt(1301).ToList());
                Assert.Equal("Klinik", Zeile.strMatchcode);
                Assert.Equal(40, Zeile.intStd);
                Assert.Empty(ef.qryAdrFBPrkt(1302).ToList());
            }
        }

        [Fact]
        public void qryCBOMatchcode_liefert_die_Favoriten_des_Benutzers()
        {
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode) VALUES (1401, 'Favorit')");
            Datenbank.Sql("INSERT INTO tblAdrFav (lngNrAdr, lngNrUser) VALUES (1401, 5)");
            using (var ef = new EvdaTroEntities())
            {
                // Address 1401 is a favourite of user 5. A plain address row yields AdrNrAP 0, and
                // with 6 as the second argument nothing comes back.
                var Zeile = Assert.Single(ef.qryCBOMatchcode(5, 5).ToList());
                Assert.Equal("Favorit", Zeile.Matchcode);
                Assert.Equal(0, Zeile.AdrNrAP);
                Assert.Empty(ef.qryCBOMatchcode(5, 6).ToList());
            }
        }

        [Fact]
        public void Serienbrief_Auswahl_und_Aktivitaet_je_Empfaenger()
        {
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode, strNachname) VALUES (1501, 'Serie A', 'A'), (1502, 'Serie B', 'B')");
            Datenbank.Sql("INSERT INTO tblAdrAP (cntNr, lngNrAdr, strMatchcode, strNachname) VALUES (1503, 1502, 'Serie B AP', 'B AP')");
            // User 8 picks 1501 as a plain address, with no contact and boolSelect NULL, and picks
            // 1502 through its contact 1503.
            Datenbank.Sql("INSERT INTO tblSerienbrief (lngUser, lngNrAdr, lngNrAdrAP, boolSelect) VALUES (8, 1501, NULL, NULL), (8, 1502, 1503, 1)");
            using (var ef = new EvdaTroEntities())
            {
                // The plain address appears as Bereich Adr with lngNrAdrAP 0. The contact appears
                // as Bereich AP with the contact's last name and number. The strings are sorted
                // before the comparison.
                var Liste = ef.qryAdr_ListeAusw("YYYYYYYYY", 8, 8, 0).ToList();
                Assert.Equal(new[] { "A:Adr:0", "B AP:AP:1503" }, Liste.Select(p => p.strNachname + ":" + p.Bereich + ":" + p.lngNrAdrAP).OrderBy(p => p));
                // Writes one activity per serial-letter recipient of user 8, with entry ID DOK1.
                // The NULL boolSelect of 1501 does not keep that recipient out.
                ef.qryAkt_WordSer(8, 1, DateTime.Today, DateTime.Now, false, false, null, 0, 0, "Rundbrief", "", "DOK1", 0);
                var Neu = ef.tblAdrAkt.Where(p => p.strEntryID == "DOK1").ToList();
                // lngNrAdr is nullable, so null becomes 0 and would fail the comparison. The
                // contact's activity is booked on its company, 1502.
                Assert.Equal(new[] { 1501, 1502 }, Neu.Select(p => p.lngNrAdr ?? 0).OrderBy(p => p));
                Assert.All(Neu, p => Assert.Equal(1, (int)p.byteEntryIDInfo));
            }
        }

        [Fact]
        public void qryAdr_Ueber_sucht_Adressen_und_auf_Wunsch_Ansprechpartner()
        {
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode, strStrasseOrt) VALUES (1601, 'Suchfirma', 'Suchstadt')");
            Datenbank.Sql("INSERT INTO tblAdrAP (cntNr, lngNrAdr, strMatchcode) VALUES (1602, 1601, 'Suchperson')");
            using (var ef = new EvdaTroEntities())
            {
                // Scope Adr returns only the company, although contact 1602 matches too. Scope
                // AdrAP adds the contacts, with Bereich AP and their company number in lngNrAdr.
                Assert.Equal(new[] { "Suchfirma" }, ef.qryAdr_Ueber("%Such%", null, "Adr", 1, null, null).Select(p => p.strMatchcode).ToArray());
                var MitAP = ef.qryAdr_Ueber("%Such%", null, "AdrAP", 1, null, null).ToList();
                Assert.Contains(MitAP, p => p.Bereich == "AP" && p.cntNr == 1602 && p.lngNrAdr == 1601);
                // The second argument names the column that is searched, here strStrasseOrt.
                Assert.Equal(new[] { "Suchfirma" }, ef.qryAdr_Ueber("%stadt%", "strStrasseOrt", "Adr", 1, null, null).Select(p => p.strMatchcode).ToArray());
                // XXXXXXXXX is expected to act as no filter, so 1601 is among all the addresses
                // returned.
                Assert.Contains(ef.qryAdr_Ueber("XXXXXXXXX", null, "Adr", 1, null, null).ToList(), p => p.cntNr == 1601);
            }
        }
    }
}
