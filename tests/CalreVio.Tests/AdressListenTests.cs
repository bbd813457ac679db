/*
 * Runs the list queries behind the per-address windows and the staff and participant lists. Each
 * test writes rows with numbers from its own block, such as 42xx for birthdays, then asserts only
 * on that block. It does this either with a Where on the numbers or by passing the block's base
 * number, such as 4300, to Datenbank.Meine. Some assertions depend on rows these tests never
 * write, such as the group titled Privat and staff number 1.
 */
using System;
using System.Linq;
using Xunit;

namespace CalreVio.Tests
{
    /// <summary>The queries of the address lists, the per-address lists and the staff and participant lists.</summary>
    [Collection("Datenbank")]
    public class AdressListenTests
    {
        /// <summary>
        /// User 4000 belongs only to group 4001. Row 4001 is the user's own, though filed in a
        /// foreign group, and 4002 is another user's row in the user's group, so both show. Row
        /// 4003 is another user's in a foreign group, and 4004 another user's in the group titled
        /// Privat, so neither shows.
        /// </summary>
        [Fact]
        public void qryAdr_Bem_zeigt_eigene_Bemerkungen_und_die_der_eigenen_Gruppen()
        {
            Datenbank.Sql("INSERT INTO tblStammGruppe (cntNr, strTitel) VALUES (4001, 'Bem Team'), (4002, 'Bem Fremd')");
            Datenbank.Sql("INSERT INTO tblStammPersGruppe (lngUser, lngNrGrp) VALUES (4000, 4001)");
            Datenbank.Sql("INSERT INTO tblAdrBem (cntNr, lngUser, lngGrp, dateDatum) VALUES (4001, 4000, 4002, @p0), (4002, 4099, 4001, @p0), (4003, 4099, 4002, @p0), (4004, 4099, (SELECT cntNr FROM tblStammGruppe WHERE strTitel = 'Privat'), @p0)", DateTime.Today);
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { 4001, 4002 }, Datenbank.Meine(ef.qryAdr_Bem(null, null, 4000, null).Select(p => p.cntNr), 4000).OrderBy(p => p));
        }

        [Fact]
        public void qryAdr_FBFibu_liefert_alle_Fibu_Zeilen_mit_Adresse_und_Bereich()
        {
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode) VALUES (4101, 'Fibu 41')");
            Datenbank.Sql("INSERT INTO tblStammFBBer1 (cntNr, strKuerzel) VALUES (4101, 'B41')");
            Datenbank.Sql("INSERT INTO tblAdrFBFibu (lngNrAdr, lngNrBer1, lngNrBer2, strJahr) VALUES (4101, 4101, NULL, '2026')");
            using (var ef = new EvdaTroEntities())
            {
                var Zeile = Assert.Single(ef.qryAdr_FBFibu(false, null, false, null, null, false, null, false, null).Where(p => p.lngNrAdr == 4101).ToList());
                // The NULL lngNrBer2 must read as 0 here. A null would concatenate as an empty
                // string and leave the text ending in a colon.
                Assert.Equal("Fibu 41:B41:0", Zeile.strMatchcode + ":" + Zeile.Ber1 + ":" + Zeile.lngNrBer2);
            }
        }

        [Fact]
        public void qryAdr_Geb_liefert_Adressen_und_Ansprechpartner_mit_Geburtstag_im_Monat()
        {
            // The first day of the current month in 1980 is a birthday this month. AddMonths(1)
            // gives the next month, which in December is January 1981, still a different month.
            var Tag = new DateTime(1980, DateTime.Today.Month, 1);
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode, dateGebDatum) VALUES (4201, 'Geb 42', @p0), (4202, 'Geb anders 42', @p1)", Tag, Tag.AddMonths(1));
            Datenbank.Sql("INSERT INTO tblAdrAP (cntNr, lngNrAdr, strMatchcode, dateGebDatum) VALUES (4203, 4202, 'Geb AP 42', @p0)", Tag);
            using (var ef = new EvdaTroEntities())
            {
                var Liste = ef.qryAdr_Geb(DateTime.Today.Month, 4200, null).Where(p => p.cntNr >= 4200 && p.cntNr < 4300);
                // An address appears as Adr with NrAdrAP 0. A contact person appears with the
                // address number as cntNr, Bereich AP and its own number, so 4202 is listed only
                // through contact 4203.
                Assert.Equal(new[] { "4201:Adr:0", "4202:AP:4203" }, Liste.Select(p => p.cntNr + ":" + p.Bereich + ":" + p.NrAdrAP).OrderBy(p => p));
            }
        }

        [Fact]
        public void qryAdr_Gesp_liefert_nur_gesperrte_Adressen()
        {
            // Only 1 counts as blocked; 0 and NULL both leave the address out.
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode, boolGesp) VALUES (4301, 'Gesperrt', 1), (4302, 'Frei', 0), (4303, 'Offen', NULL)");
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { 4301 }, Datenbank.Meine(ef.qryAdr_Gesp(4300, null).Select(p => p.cntNr), 4300));
        }

        [Fact]
        public void qryAdr_ZertListe_liefert_Adressen_mit_Zertifikat()
        {
            Datenbank.Sql("INSERT INTO tblStammZert (cntNr, strTitel) VALUES (4401, 'Zert 44')");
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode) VALUES (4401, 'Zertifiziert'), (4402, 'Ohne Zert')");
            Datenbank.Sql("INSERT INTO tblAdrZert (lngNrAdr, lngNrZert) VALUES (4401, 4401)");
            using (var ef = new EvdaTroEntities())
            {
                // 4402 has no tblAdrZert row, so it is left out, and strTitel comes from the
                // certificate row.
                var Zeile = Assert.Single(ef.qryAdr_ZertListe(4400).Where(p => p.cntNr >= 4400 && p.cntNr < 4500).ToList());
                Assert.Equal("4401:Zert 44", Zeile.cntNr + ":" + Zeile.strTitel);
            }
        }

        [Fact]
        public void qryAdr_UeberFBPPTKJP_ohne_Filter_liefert_Adressen_mit_PPT_KJP_Daten()
        {
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode) VALUES (4501, 'PPT ja'), (4502, 'PPT nein')");
            Datenbank.Sql("INSERT INTO tblAdrFBPPTKJP (lngNrAdr, boolPPT1) VALUES (4501, 1)");
            using (var ef = new EvdaTroEntities())
            {
                // With every flag false and every filter null, 4502 is left out only because it
                // has no tblAdrFBPPTKJP row.
                var Liste = ef.qryAdr_UeberFBPPTKJP("Ueber", false, null, false, false, false, null, false, false, false, null, false, false, false, false, false, 4500);
                Assert.Equal(new[] { 4501 }, Datenbank.Meine(Liste.Select(p => p.cntNr), 4500));
            }
        }

        [Fact]
        public void qryAdrLeih_liefert_die_Ausleihen_an_die_Adresse()
        {
            // The borrower is lngBenutzer, as the lending windows and reminders write it.
            Datenbank.Sql("INSERT INTO tblStammLeihartikel (cntNr, strTitel) VALUES (4601, 'Leihbuch 46')");
            // Both loans are of article 4601, but only the first has borrower 4601. So one row
            // comes back, carrying the article title.
            Datenbank.Sql("INSERT INTO tblLeihverkehr (lngBenutzer, lngNrLeihArt, dateBeginn) VALUES (4601, 4601, @p0), (4602, 4601, @p0)", DateTime.Today);
            using (var ef = new EvdaTroEntities())
                Assert.Equal("Leihbuch 46", Assert.Single(ef.qryAdrLeih(4601).ToList()).strTitel);
        }

        [Fact]
        public void qryAdrProj_liefert_Projekte_der_Adresse_private_nur_dem_Besitzer()
        {
            Datenbank.Sql("INSERT INTO tblStammProj1 (cntNr, strProjekt, boolPrivat, lngUser) VALUES (4701, 'Offen 47', 0, 4799), (4702, 'Privat eigen 47', 1, 4700), (4703, 'Privat fremd 47', 1, 4799), (4704, 'Andere Adresse 47', 0, 4700)");
            // For address 4701, activities 4701 and 4702 both point at project 4701, which must
            // still appear once. 4703 points at 4702, which is private to the caller 4700. 4704
            // points at 4703, which is private to 4799 and hidden. Project 4704 is linked only
            // through address 4702.
            Datenbank.Sql("INSERT INTO tblAdrAkt (cntNr, lngNrAdr, lngProj1) VALUES (4701, 4701, 4701), (4702, 4701, 4701), (4703, 4701, 4702), (4704, 4701, 4703), (4705, 4702, 4704)");
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { "Offen 47", "Privat eigen 47" }, ef.qryAdrProj(4701, 4700).Select(p => p.strProjekt).ToArray());
        }

        [Fact]
        public void qryAdrFBPrktTln_liefert_die_Praktikanten_der_Stelle_oder_alle()
        {
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode) VALUES (4801, 'Praktikant 48'), (4802, 'Klinik 48'), (4803, 'Praxis 48')");
            Datenbank.Sql("INSERT INTO tblAdrFBPrkt (lngNrAdr, lngNrPrktAdr, strPT) VALUES (4801, 4802, 'Klinik'), (4801, 4803, 'Praxis')");
            using (var ef = new EvdaTroEntities())
            {
                // Adr with 4802 keeps only the placement at that site. Dir with 0 returns all
                // placements, narrowed here to the trainee's two rows.
                Assert.Equal(new[] { "Klinik" }, ef.qryAdrFBPrktTln("Adr", 4802, null).Select(p => p.strPT).ToArray());
                Assert.Equal(new[] { "Klinik", "Praxis" }, ef.qryAdrFBPrktTln("Dir", 0, null).Where(p => p.strMatchcode == "Praktikant 48").Select(p => p.strPT).OrderBy(p => p));
            }
        }

        [Fact]
        public void qryPers_Ueber_liefert_die_Mitarbeiter()
        {
            Datenbank.Sql("INSERT INTO tblStammPers (cntNr, strMatchcode, strAbteilung) VALUES (4901, 'Mitarbeiter 49', 'Verkauf')");
            using (var ef = new EvdaTroEntities())
            {
                var Liste = ef.qryPers_Ueber(null).ToList();
                // Staff number 1 is not written here, so it must already be in the database.
                Assert.Contains(Liste, p => p.cntNr == 1);
                Assert.Contains(Liste, p => p.cntNr == 4901 && p.strAbteilung == "Verkauf");
            }
        }

        [Fact]
        public void qryStammFBTermLstTln_liefert_die_Teilnehmer_des_Termins()
        {
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode, strNachname) VALUES (4951, 'Tln B', 'Bach'), (4952, 'Tln A', 'Adler'), (4953, 'Tln C', 'Cramer')");
            // Term 4951 holds Bach (4951) and Adler (4952), and 4953 is in term 4952. The expected
            // 4952 before 4951 is not number order, but surname and matchcode both put Adler
            // first.
            Datenbank.Sql("INSERT INTO tblAdrFBTerm (lngNrAdr, lngNrTerm, lngNrBer1) VALUES (4951, 4951, 0), (4952, 4951, 0), (4953, 4952, 0)");
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { 4952, 4951 }, ef.qryStammFBTermLstTln(4951).Select(p => p.AdrID).ToArray());
        }
    }
}
