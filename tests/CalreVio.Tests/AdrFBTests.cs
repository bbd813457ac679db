/*
 * Runs the address-search queries of EvdaTroEntities against rows written with Datenbank.Sql, and
 * each test reads its results back inside its own using block. The constructor writes the rows
 * shared by every test here, and the tests add favourites, courses, terms and duplicate addresses
 * under their own numbers so that assertions can pick out their rows. Because of the Datenbank
 * collection, xUnit does not run these tests in parallel with the other classes marked with it,
 * and all of them write to one database.
 */
using System;
using System.Linq;
using Xunit;

namespace CalreVio.Tests
{
    /// <summary>The stored queries of frmAdrFB, on rows the tests write.</summary>
    [Collection("Datenbank")]
    public class AdrFBTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this constructor runs before every one.
        /// INSERT OR IGNORE lets it run again once the rows exist, which keeps group 2001, address
        /// 2101 in that group and address 2102 with no group.
        /// </summary>
        public AdrFBTests()
        {
            Datenbank.Sql("INSERT OR IGNORE INTO tblStammGruppe (cntNr, strTitel) VALUES (2001, 'Kunden')");
            Datenbank.Sql("INSERT OR IGNORE INTO tblAdr (cntNr, strMatchcode, strStrasseOrt, lngGrp) VALUES (2101, 'Zett AdrFB', 'Hamburg', 2001), (2102, 'Ypsilon AdrFB', 'Bremen', NULL)");
        }

        /// <summary>
        /// The assertions show how the arguments work. The text XXXXXXXXX lets both addresses
        /// through, and 2101 as third argument narrows the list to that address. The second
        /// argument names the column the pattern is matched against, and 2001 as last argument
        /// keeps only addresses in that group.
        /// </summary>
        [Fact]
        public void qryAdrFB_filtert_nach_Adresse_Suchtext_Feld_und_Gruppe()
        {
            using (var ef = new EvdaTroEntities())
            {
                // The window's own call: no filter, group 1 ("Alle") stands for no group.
                var Alle = ef.qryAdrFB("XXXXXXXXX", "strMatchcode", 0, 1, 0, 1).Select(p => p.cntNr).ToList();
                Assert.Contains(2101, Alle);
                Assert.Contains(2102, Alle);
                Assert.Equal(new[] { 2101 }, ef.qryAdrFB("XXXXXXXXX", "strMatchcode", 2101, 1, 0, 1).Select(p => p.cntNr).ToArray());
                Assert.Equal(new[] { 2102 }, ef.qryAdrFB("%Ypsilon%", "strMatchcode", 0, 1, 0, 1).Select(p => p.cntNr).ToArray());
                // Hamburg matches %burg% in strStrasseOrt and Bremen does not, so only 2101 comes
                // back.
                Assert.Equal(new[] { 2101 }, ef.qryAdrFB("%burg%", "strStrasseOrt", 0, 1, 0, 1).Select(p => p.cntNr).ToArray());
                // Both matchcodes match %AdrFB%, but 2102 has a NULL group, so group 2001 leaves
                // only 2101.
                Assert.Equal(new[] { 2101 }, ef.qryAdrFB("%AdrFB%", "strMatchcode", 0, 1, 0, 2001).Select(p => p.cntNr).ToArray());
            }
        }

        [Fact]
        public void qryAdrFB_markiert_die_Favoriten_des_Benutzers()
        {
            Datenbank.Sql("INSERT INTO tblAdrFav (lngNrAdr, lngNrUser) VALUES (2102, 1)");
            using (var ef = new EvdaTroEntities())
            {
                // With the favourite row of user 1 for 2102, lngNrAdr gives 2102 on that row and 0
                // on 2101, which has no such row.
                var Liste = ef.qryAdrFB("%AdrFB%", "strMatchcode", 0, 1, 1, 1).ToList();
                Assert.Equal(2102, Liste.Single(p => p.cntNr == 2102).lngNrAdr);
                Assert.Equal(0, Liste.Single(p => p.cntNr == 2101).lngNrAdr);
            }
        }

        [Fact]
        public void qryAdrFB_nimmt_nur_den_eigenen_Favoriten_der_Adresse()
        {
            // A favourite of a contact person of the address must not repeat the address.
            Datenbank.Sql("INSERT INTO tblAdrFav (lngNrAdr, lngNrUser, lngNrAdrAP) VALUES (2101, 7, NULL), (2101, 7, 2199)");
            // Single throws if 2101 comes back twice, so this proves its two favourite rows of
            // user 7 make one result row that carries 2101.
            using (var ef = new EvdaTroEntities())
                Assert.Equal(2101, ef.qryAdrFB("%AdrFB%", "strMatchcode", 0, 7, 7, 1).Single(p => p.cntNr == 2101).lngNrAdr);
        }

        [Fact]
        public void Kurse_und_Auswahllisten_der_Adresse()
        {
            // Number 2201 ties these rows together. The course and both terms point at Ber1 2201,
            // and the Ber2 row with lngNr 2201 belongs to it, while the one with 9999 does not.
            Datenbank.Sql("INSERT INTO tblStammFBBer1 (cntNr, strKuerzel) VALUES (2201, 'PT')");
            Datenbank.Sql("INSERT INTO tblStammFBBer2 (lngNr, strKuerzel) VALUES (2201, 'VT'), (9999, 'Fremd')");
            Datenbank.Sql("INSERT INTO tblAdrFBKurse (lngNrAdr, lngNrBer1, strJahr) VALUES (2101, 2201, '2026')");
            Datenbank.Sql("INSERT INTO tblStammFBTerm (cntNr, strVerNr, dateDatum) VALUES (2301, 'V-1', @p0), (2302, 'V-2', @p0)", DateTime.Today);
            // Term 2302 is archived after it is inserted, so qryCBOFBVerNr with these arguments
            // lists only V-1, although both terms point at 2201.
            Datenbank.Sql("UPDATE tblStammFBTerm SET boolArchiv = 1 WHERE cntNr = 2302");
            Datenbank.Sql("INSERT INTO tblStammFBTermBer (lngNrTerm, lngNrBer1) VALUES (2301, 2201), (2302, 2201)");
            Datenbank.Sql("INSERT INTO tblStammAdrArt (cntNr, strAdressenart) VALUES (2401, 'Teilnehmer')");
            Datenbank.Sql("INSERT INTO tblAdrAdrArt (lngNrAdr, lngKuerzel) VALUES (2101, 2401)");
            using (var ef = new EvdaTroEntities())
            {
                var Kurs = Assert.Single(ef.qryAdrFBKurse(2101).ToList());
                Assert.Equal("PT", Kurs.Bereich1);
                Assert.Equal(new[] { "VT" }, ef.qryCBOFBBer2(2201).Select(p => p.strKuerzel).ToArray());
                Assert.Equal(new[] { "V-1" }, ef.qryCBOFBVerNr(false, 2201, true).Select(p => p.strVerNr).ToArray());
                Assert.Equal(new[] { "Teilnehmer" }, ef.qryLSTAdrArt(2101).Select(p => p.Adressenart).ToArray());
            }
        }

        [Fact]
        public void Auswahllisten_von_pCBOFill_und_Suchverlauf()
        {
            // These rows go in without cntNr, so the database picks the numbers, and each
            // assertion looks for its row among the others. Herr is not written here, so
            // qryCBOAnrede must find it among rows already in the database.
            Datenbank.Sql("INSERT INTO tblStammZahlart (strKurztext, strText) VALUES ('14T', '14 Tage netto')");
            Datenbank.Sql("INSERT INTO tblStammFBBer1 (strKuerzel) VALUES ('B1')");
            Datenbank.Sql("INSERT INTO tblStammFBKursInfo (strKuerzel) VALUES ('KI')");
            Datenbank.Sql("INSERT INTO tblStammFBStatusVertrag (strKuerzel) VALUES ('SV')");
            using (var Entities = new EvdaTroEntities())
            {
                Assert.Contains(Entities.qryCBOAnrede().ToList(), p => p.strAnrede == "Herr");
                Assert.Contains(Entities.qryCBOZahlart().ToList(), p => p.strKurztext == "14T" && p.strText == "14 Tage netto");
                Assert.Contains(Entities.qryCBOFBBer1().ToList(), p => p.strKuerzel == "B1");
                Assert.Contains(Entities.qryCBOFBKursInfo().ToList(), p => p.strKuerzel == "KI");
                Assert.Contains(Entities.qryCBOFBStatusVertrag().ToList(), p => p.strKuerzel == "SV");
                // pFilterSet keeps each search of the user once; pCBOFillSuche lists them.
                Entities.tblHistorieSuche.Add(new tblHistorieSuche { lngUser = 7, strSuche = "Meier" });
                Entities.SaveChanges();
                Assert.True(Entities.tblHistorieSuche.Any(p => p.lngUser == 7 && p.strSuche == "Meier"));
                // User 7 expects exactly Meier and user 8 nothing, so the history is kept per
                // user.
                Assert.Equal(new[] { "Meier" }, Entities.qryCBOHistorieSuche(7).Select(p => p.strSuche).ToArray());
                Assert.Empty(Entities.qryCBOHistorieSuche(8).ToList());
            }
        }

        [Fact]
        public void qryAdr_Dup_findet_Adressen_mit_gleicher_Anschrift()
        {
            // 2501 and 2502 share street, postcode and country. 2503 has the same street and
            // country but another postcode.
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode, strStrasse, strStrassePLZ, strStrasseLand) VALUES (2501, 'Dup 1', 'Dupweg 1', '12345', 'DE'), (2502, 'Dup 2', 'Dupweg 1', '12345', 'DE'), (2503, 'Dup 3', 'Dupweg 1', '54321', 'DE')");
            using (var ef = new EvdaTroEntities())
            {
                Assert.Equal(new[] { 2501, 2502 }, ef.qryAdr_Dup(1, "Adr", "Dupweg 1", "DE", "12345").Select(p => p.cntNr).OrderBy(p => p).ToArray());
                // 2503 has no twin, so the Alle mode with empty address fields must not list it.
                Assert.DoesNotContain(ef.qryAdr_Dup(1, "Alle", "", "", "").ToList(), p => p.cntNr == 2503);
            }
        }
    }
}
