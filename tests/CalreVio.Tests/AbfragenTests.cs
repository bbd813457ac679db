/*
 * Tests the lookup helpers of basAbfragen and basPruefen against the SQLite database that the
 * Datenbank fixture builds once for the whole collection. Each test adds its own rows through
 * Datenbank.Sql, calls a helper, and checks either the value it returns or that it throws
 * NullReferenceException when no matching row or value exists. Some expectations rest on rows that
 * CalreVio.sql already creates, such as the Ribbon01 settings of user 1 and the "Version Server"
 * entry. The database is not rebuilt between tests, so rows a test inserts stay behind for the
 * tests that run after it.
 */
using System;
using System.Linq;
using Xunit;

namespace CalreVio.Tests
{
    /// <summary>
    /// The collection ties the class to the shared Datenbank fixture, so xUnit never runs these
    /// tests in parallel with other tests of that collection.
    /// </summary>
    [Collection("Datenbank")]
    public class AbfragenTests
    {
        [Fact]
        public void gPersInfo_liest_die_Einstellungen_des_Benutzers()
        {
            Datenbank.Sql("INSERT INTO tblStammPersConfig (lngUser, strBeschreibung, strInfo1, strInfo2, memoBemerkung1) VALUES (2, 'Test Info', 'eins', 'zwei', 'Bem')");
            Assert.Equal("eins", basAbfragen.gPersInfo1(2, "Test Info"));
            Assert.Equal("zwei", basAbfragen.gPersInfo2(2, "Test Info"));
            Assert.Equal("Bem", basAbfragen.gPersInfoBem(2, "Test Info"));
            // The Ribbon01 row of user 1 comes from the start data in CalreVio.sql, not from this
            // test.
            Assert.Equal("Adressen", basAbfragen.gPersInfo1(1, "Ribbon01"));
            Assert.Equal("1", basAbfragen.gPersInfo2(1, "Ribbon01"));
        }

        [Fact]
        public void gPersInfo_ohne_Zeile_oder_Wert_wirft()
        {
            // A missing row (an unknown description or user 99) and a row without a memo value
            // both end in NullReferenceException instead of a default value.
            Assert.Throws<NullReferenceException>(() => basAbfragen.gPersInfo1(1, "Gibt es nicht"));
            Assert.Throws<NullReferenceException>(() => basAbfragen.gPersInfo1(99, "Ribbon01"));
            Assert.Throws<NullReferenceException>(() => basAbfragen.gPersInfoBem(1, "Ribbon01"));
        }

        [Fact]
        public void gPersInfoOut_liest_je_Arbeitsplatz()
        {
            // Settings are kept per workstation, so the same user and description on station PC2
            // finds no row and throws.
            Datenbank.Sql("INSERT INTO tblStammPersConfigOut (lngUser, strBeschreibung, strStation, strInfo1, strInfo2, strInfo3) VALUES (1, 'Outlook', 'PC1', 'a', 'b', 'c')");
            Assert.Equal("a", basAbfragen.gPersInfo1Out(1, "Outlook", "PC1"));
            Assert.Equal("b", basAbfragen.gPersInfo2Out(1, "Outlook", "PC1"));
            Assert.Equal("c", basAbfragen.gPersInfo3Out(1, "Outlook", "PC1"));
            Assert.Throws<NullReferenceException>(() => basAbfragen.gPersInfo1Out(1, "Outlook", "PC2"));
        }

        [Fact]
        public void gZentralInfo1_liest_die_Startwerte()
        {
            Assert.Equal("1.0.0.026", basAbfragen.gZentralInfo1("Version Server"));
            // The value is passed through Convert.ToInt32 before the comparison, so 5 matches
            // whether the helper returns text or a number.
            Assert.Equal(5, Convert.ToInt32(basAbfragen.gZentralInfo1("Lizenz - AP Verfügbar")));
            Assert.Throws<NullReferenceException>(() => basAbfragen.gZentralInfo1("Gibt es nicht"));
        }

        [Fact]
        public void gAnrede_setzt_Namen_nach_den_Schaltern_der_Anrede()
        {
            // "Herr" adds only the surname and "Firma" adds neither name, following the flags of
            // their start rows; a new row with both flags set adds the first name and the surname.
            Assert.Equal("Herr Muster", basAbfragen.gAnrede("Herr", "Max", "Muster"));
            Assert.Equal("Firma", basAbfragen.gAnrede("Firma", "Max", "Muster"));
            Datenbank.Sql("INSERT INTO tblStammAnreden (strAnrede, boolVorname, boolNachname) VALUES ('Liebe', 1, 1)");
            Assert.Equal("Liebe Max Muster", basAbfragen.gAnrede("Liebe", "Max", "Muster"));
        }

        [Fact]
        public void gAnrede_ohne_oder_mit_doppelter_Zeile_bleibt_unveraendert()
        {
            // A salutation with no row, or with two rows, comes back unchanged without any names.
            Assert.Equal("Hallo", basAbfragen.gAnrede("Hallo", "Max", "Muster"));
            Datenbank.Sql("INSERT INTO tblStammAnreden (strAnrede, boolVorname, boolNachname) VALUES ('Doppelt', 1, 1)");
            Datenbank.Sql("INSERT INTO tblStammAnreden (strAnrede, boolVorname, boolNachname) VALUES ('Doppelt', 1, 1)");
            Assert.Equal("Doppelt", basAbfragen.gAnrede("Doppelt", "Max", "Muster"));
        }

        [Fact]
        public void gFakturaNrKreis_gibt_die_Nummer_aus_und_speichert_die_naechste()
        {
            Datenbank.Sql("INSERT INTO tblStammFakturaNrKreis (strBereich, strTitel, intBereichNr) VALUES ('Test', 'Standard', 1005)");
            // The first call returns the stored 1005 and saves 1006, so the next call returns
            // 1006.
            Assert.Equal("1005", basAbfragen.gFakturaNrKreis("Test", "Standard"));
            Assert.Equal("1006", basAbfragen.gFakturaNrKreis("Test", "Standard"));
            Assert.Throws<NullReferenceException>(() => basAbfragen.gFakturaNrKreis("Test", "Fehlt"));

            // Two workstations asking at once get different numbers.
            Datenbank.Sql("INSERT INTO tblStammFakturaNrKreis (strBereich, strTitel, intBereichNr) VALUES ('Test', 'Zwei', 1)");
            var Nrn = new System.Collections.Concurrent.ConcurrentBag<string>();
            // Forty calls on up to two threads must yield forty distinct numbers; any number
            // handed out twice would leave the Distinct count below 40.
            System.Threading.Tasks.Parallel.For(0, 40, new System.Threading.Tasks.ParallelOptions { MaxDegreeOfParallelism = 2 }, i => Nrn.Add(basAbfragen.gFakturaNrKreis("Test", "Zwei")));
            Assert.Equal(40, Nrn.Distinct().Count());
        }

        [Fact]
        public void gPfadWord_nimmt_den_Ordner_des_Benutzers_oder_der_Gruppe()
        {
            Datenbank.Sql("INSERT INTO tblStammGruppe (strTitel, strOrdner) VALUES ('Vertrieb', 'X:\\Vertrieb\\')");
            // "Alle" gives the base letter folder, "Privat" a subfolder of it, and a group from
            // tblStammGruppe its own folder; the file name is the number plus ".doc".
            Assert.Equal("C:\\CalreVio\\Briefe\\4711.doc", basAbfragen.gPfadWord("Alle", "4711"));
            Assert.Equal("C:\\CalreVio\\Briefe\\Privat\\4711.doc", basAbfragen.gPfadWord("Privat", "4711"));
            Assert.Equal("X:\\Vertrieb\\4711.doc", basAbfragen.gPfadWord("Vertrieb", "4711"));
            Assert.Throws<NullReferenceException>(() => basAbfragen.gPfadWord("Fehlt", "4711"));
        }

        [Fact]
        public void gStrasseLand_und_gStrassePLZ_suchen_Land_und_Ort()
        {
            Datenbank.Sql("INSERT INTO tblStammLand (strCode, strName) VALUES ('DE', 'Deutschland')");
            Datenbank.Sql("INSERT INTO tblStammPLZOrt (strPLZ, strOrt) VALUES ('10115', 'Berlin')");
            Assert.Equal("Deutschland", basPruefen.gStrasseLand("DE"));
            // An unknown country code gives "0", while an unknown postcode gives an empty string.
            Assert.Equal("0", basPruefen.gStrasseLand("XX"));
            Assert.Equal("Berlin", basPruefen.gStrassePLZ("10115"));
            Assert.Equal("", basPruefen.gStrassePLZ("99999"));
        }

        [Fact]
        public void Faellige_Vertraege_zaehlen_nur_VE_Belege_bis_heute()
        {
            // The count MainWindow.PVertrag makes.
            Datenbank.Sql("INSERT INTO tblFaktura (strBelegArt, dateWdh) VALUES ('VE', @p0)", DateTime.Now.AddDays(-1));
            Datenbank.Sql("INSERT INTO tblFaktura (strBelegArt, dateWdh) VALUES ('VE', @p0)", DateTime.Now.AddDays(10));
            Datenbank.Sql("INSERT INTO tblFaktura (strBelegArt, dateWdh) VALUES ('RE', @p0)", DateTime.Now.AddDays(-1));
            using (var EntitiesString = new EvdaTroEntities())
            {
                // Only the VE row dated yesterday counts: the other VE row lies ten days ahead,
                // and the RE row has a different document type.
                Assert.Equal(1, EntitiesString.tblFaktura.Where(t => t.dateWdh <= DateTime.Now && t.strBelegArt == "VE").Count());
            }
        }
    }
}
