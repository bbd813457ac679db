/*
 * Runs the activity, protocol, archive and lookup queries against rows written under numbers from
 * each test's own block, 31xx to 39xx, often narrowed by passing the block's base number to
 * Datenbank.Meine. Dates are built from Heute, so rows sit at fixed offsets from the day of the
 * run. Where a test compares a whole array without OrderBy, the query's order is part of what it
 * checks. Some expectations rest on rows these tests never write, such as contact type 1 named
 * Brief.
 */
using System;
using System.Linq;
using Xunit;

namespace CalreVio.Tests
{
    /// <summary>The queries of the activity windows, frmProtListe, frmGlobalArch and the lists of frmAkt_WordSer.</summary>
    [Collection("Datenbank")]
    public class AktivitaetenTests
    {
        /// <summary>
        /// This is read once, when the class is first used. DateTime.Today has time 00:00, so each
        /// offset below counts whole days from midnight.
        /// </summary>
        private static readonly DateTime Heute = DateTime.Today;

        [Fact]
        public void qryAkt_Cal_liefert_die_Aktivitaeten_des_Benutzers_im_Monat()
        {
            var Monat = new DateTime(Heute.Year, Heute.Month, 1);
            // 3101 lies on the first day at 00:00 and 3102 on the last day at 18:00. 3103 falls on
            // the first of the next month, and 3104 belongs to user 3199.
            Datenbank.Sql("INSERT INTO tblAdrAkt (cntNr, lngUser, dateADatum, lngKontaktart) VALUES (3101, 3100, @p0, 1), (3102, 3100, @p1, 1), (3103, 3100, @p2, 1), (3104, 3199, @p0, 1)",
                Monat, Monat.AddMonths(1).AddDays(-1).AddHours(18), Monat.AddMonths(1));
            using (var ef = new EvdaTroEntities())
            {
                // The end passed is the last day at 00:00, yet 3102 at 18:00 is expected, so the
                // range covers the whole end day, while 3103 falls outside.
                var Liste = ef.qryAkt_Cal(3100, Monat, Monat.AddMonths(1).AddDays(-1), null).ToList();
                Assert.Equal(new[] { 3101, 3102 }, Datenbank.Meine(Liste.Select(p => p.cntNr), 3100));
                Assert.Equal("Brief", Liste[0].Art);
            }
        }

        [Fact]
        public void qryAkt_Fibu_liefert_abrechenbare_noch_nicht_berechnete_Aktivitaeten()
        {
            // Only 3201 is billable (boolBer 1) and not yet billed (boolRE NULL). 3202 has boolRE
            // 1 and 3203 has boolBer 0.
            Datenbank.Sql("INSERT INTO tblAdrAkt (cntNr, lngUser, dateADatum, boolBer, boolRE) VALUES (3201, 3200, @p0, 1, NULL), (3202, 3200, @p0, 1, 1), (3203, 3200, @p0, 0, NULL)", Heute);
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { 3201 }, Datenbank.Meine(ef.qryAkt_Fibu(null, 3200, null).Select(p => p.cntNr), 3200));
        }

        [Fact]
        public void qryAkt_Liste_liefert_alle_Aktivitaeten_des_Benutzers_neueste_zuerst()
        {
            // 3302 from today must come before 3301 from two days ago, and being done does not
            // keep 3301 out.
            Datenbank.Sql("INSERT INTO tblAdrAkt (cntNr, lngUser, dateADatum, boolErl) VALUES (3301, 3300, @p0, 1), (3302, 3300, @p1, 0), (3303, 3399, @p1, 0)", Heute.AddDays(-2), Heute);
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { 3302, 3301 }, Datenbank.Meine(ef.qryAkt_Liste(null, 3300, null, null, null, null).Select(p => p.cntNr), 3300));
        }

        [Fact]
        public void qryAkt_Offen_laesst_erledigte_Aktivitaeten_aus()
        {
            // NULL and 0 both count as open and 1 as done.
            Datenbank.Sql("INSERT INTO tblAdrAkt (cntNr, lngUser, dateADatum, boolErl) VALUES (3401, 3400, @p0, NULL), (3402, 3400, @p0, 0), (3403, 3400, @p0, 1), (3404, 3499, @p0, 0)", Heute.AddDays(-30));
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { 3401, 3402 }, Datenbank.Meine(ef.qryAkt_Offen(null, 3400, null, null).Select(p => p.cntNr), 3400).OrderBy(p => p));
        }

        [Fact]
        public void qryAkt_Proj_mit_888888888_liefert_die_Aktivitaeten_mit_Projekt()
        {
            Datenbank.Sql("INSERT INTO tblStammProj1 (cntNr, strProjekt) VALUES (3501, 'Projekt 35')");
            Datenbank.Sql("INSERT INTO tblAdrAkt (cntNr, lngUser, dateADatum, lngProj1) VALUES (3501, 3500, @p0, 3501), (3502, 3500, @p0, NULL), (3503, 3500, @p0, 0), (3504, 3599, @p0, 3501)", Heute);
            using (var ef = new EvdaTroEntities())
            {
                // Going by the test's name, 888888888 here asks for activities with any project.
                // 3502 with NULL and 3503 with 0 both count as having none.
                var Liste = ef.qryAkt_Proj(null, 3500, null, 888888888, null, null).ToList();
                Assert.Equal(new[] { 3501 }, Datenbank.Meine(Liste.Select(p => p.cntNr), 3500));
                Assert.Equal("Projekt 35", Liste.Single(p => p.cntNr == 3501).strProjekt);
            }
        }

        [Fact]
        public void qryAkt_TelAnk_liefert_die_Anrufe_des_Benutzers_neueste_zuerst()
        {
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode) VALUES (3601, 'Anrufer 36')");
            // 3601 is a call from yesterday with address 3601, 3602 a call from now with no
            // address, and 3603 a call for user 3699. Using DateTime.Now rather than Heute makes
            // 3602 the newest.
            Datenbank.Sql("INSERT INTO tblAkt_Ank (lngUser, dateDatum, strTel, lngNrAdr) VALUES (3600, @p0, '3601', 3601), (3600, @p1, '3602', NULL), (3699, @p1, '3603', NULL)", Heute.AddDays(-1), DateTime.Now);
            using (var ef = new EvdaTroEntities())
            {
                var Liste = ef.qryAkt_TelAnk(3600).Where(p => p.strTel.StartsWith("36")).ToList();
                // 3602 comes first as the newest, and its missing address reads as lngNrAdr 0 with
                // an empty or null matchcode.
                Assert.Equal(new[] { "3602:0:", "3601:3601:Anrufer 36" }, Liste.Select(p => p.strTel + ":" + p.lngNrAdr + ":" + p.strMatchcode));
            }
        }

        [Fact]
        public void qryAkt_TelListe_liefert_Adressen_mit_Adressart_fuer_die_Telefonliste()
        {
            // Only address types with boolTel 1 put an address on the phone list, so 3702 stays
            // off.
            Datenbank.Sql("INSERT INTO tblStammAdrArt (cntNr, strAdressenart, boolTel) VALUES (3701, 'Telefonliste', 1), (3702, 'Keine Telefonliste', 0)");
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode) VALUES (3701, 'Tel ja'), (3702, 'Tel nein')");
            Datenbank.Sql("INSERT INTO tblAdrAdrArt (lngNrAdr, lngKuerzel) VALUES (3701, 3701), (3702, 3702)");
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { 3701 }, Datenbank.Meine(ef.qryAkt_TelListe(null, 3700, null).Select(p => p.cntNr), 3700));
        }

        [Fact]
        public void qryAkt_WV_liefert_offene_Wiedervorlagen_nach_Datum()
        {
            // 3801's recall date is @p2, two days ahead, so it comes after 3802, which is due
            // tomorrow, despite its lower number. 3803 has no recall date and 3804 is done.
            Datenbank.Sql("INSERT INTO tblAdrAkt (cntNr, lngUser, dateADatum, dateWV, boolErl) VALUES (3801, 3800, @p0, @p2, 0), (3802, 3800, @p0, @p1, NULL), (3803, 3800, @p0, NULL, 0), (3804, 3800, @p0, @p1, 1)",
                Heute, Heute.AddDays(1), Heute.AddDays(2));
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { 3802, 3801 }, Datenbank.Meine(ef.qryAkt_WV(null, 3800, null).Select(p => p.cntNr), 3800));
        }

        [Fact]
        public void qryGlobalArch_verschiebt_aeltere_Aktivitaeten_in_die_Archivgruppe()
        {
            // Group 3901 is set to archive into 3902 after 30 days. Activity 3901 is 40 days old
            // and 3902 is five days old.
            Datenbank.Sql("INSERT INTO tblStammGruppe (cntNr, strTitel, lngArchivGrp, lngArchivTage) VALUES (3901, 'Archiv von', 3902, 30), (3902, 'Archiv nach', NULL, NULL)");
            Datenbank.Sql("INSERT INTO tblAdrAkt (cntNr, lngUser, dateADatum, lngGrp) VALUES (3901, 3900, @p0, 3901), (3902, 3900, @p1, 3901)", Heute.AddDays(-40), Heute.AddDays(-5));
            using (var ef = new EvdaTroEntities())
            {
                // The call takes the cutoff date itself, not the day count. It returns 1, matching
                // the single activity older than the cutoff, and afterwards only that activity is
                // in group 3902.
                Assert.Equal(1, ef.qryGlobalArch(3901, Heute.AddDays(-30), 3902));
                Assert.Equal(new int?[] { 3902, 3901 }, ef.tblAdrAkt.Where(p => p.cntNr >= 3901 && p.cntNr <= 3902).OrderBy(p => p.cntNr).Select(p => p.lngGrp).ToArray());
            }
        }

        [Fact]
        public void qryProt_zeigt_eigene_Protokolle_und_die_der_eigenen_Gruppen()
        {
            Datenbank.Sql("INSERT INTO tblStammGruppe (cntNr, strTitel) VALUES (3951, 'Prot Team'), (3952, 'Prot Fremd')");
            Datenbank.Sql("INSERT INTO tblStammPersGruppe (lngUser, lngNrGrp) VALUES (3950, 3951)");
            // The same rule applies as for remarks. User 3950 sees 3951, its own though filed in a
            // foreign group, and 3952, another user's row in group 3951, but not 3953.
            Datenbank.Sql("INSERT INTO tblProt (cntNr, lngUser, lngGrp, dateADatum) VALUES (3951, 3950, 3952, @p0), (3952, 3959, 3951, @p0), (3953, 3959, 3952, @p0)", Heute);
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { 3951, 3952 }, Datenbank.Meine(ef.qryProt(null, null, 3950, null).Select(p => p.cntNr), 3950).OrderBy(p => p));
        }

        [Fact]
        public void qryCBOGruppe_zeigt_Alle_Privat_und_eigene_Gruppen_Archiv_nur_mit_Recht()
        {
            Datenbank.Sql("INSERT INTO tblStammGruppe (cntNr, strTitel, boolArchiv) VALUES (3961, 'Mitglied 39', 0), (3962, 'Fremd 39', 0), (3963, 'Archiv 39', 1)");
            Datenbank.Sql("INSERT INTO tblStammPersGruppe (lngUser, lngNrGrp) VALUES (3960, 3961), (3960, 3963)");
            using (var ef = new EvdaTroEntities())
            {
                // Privat is listed although user 3960 is not a member, while the foreign group
                // 3962 is not listed. The archived group 3963 shows only when the second argument
                // is true, even though the user belongs to it.
                Assert.Equal(new[] { "Alle", "Mitglied 39", "Privat" }, ef.qryCBOGruppe(3960, false, "Alle").Select(p => p.strTitel).ToArray());
                Assert.Equal(new[] { "Alle", "Archiv 39", "Mitglied 39", "Privat" }, ef.qryCBOGruppe(3960, true, "Alle").Select(p => p.strTitel).ToArray());
            }
        }

        /// <summary>
        /// Abteilung 39 sorts before Alle by its second letter, b before l, yet Alle must still
        /// come first, with the other titles sorted after it.
        /// </summary>
        [Fact]
        public void qryCBOGruppe_listet_Alle_vor_Gruppen_die_davor_sortieren()
        {
            // frmAdrFB selects index 0 as its start filter, which must be "Alle".
            Datenbank.Sql("INSERT INTO tblStammGruppe (cntNr, strTitel) VALUES (3964, 'Abteilung 39')");
            Datenbank.Sql("INSERT INTO tblStammPersGruppe (lngUser, lngNrGrp) VALUES (3964, 3964)");
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { "Alle", "Abteilung 39", "Privat" }, ef.qryCBOGruppe(3964, false, "Alle").Select(p => p.strTitel).ToArray());
        }

        [Fact]
        public void Kontaktarten_und_Ordner_fuer_den_Serienbrief()
        {
            Datenbank.Sql("INSERT INTO tblStammOrdner (cntNr, strOrdner) VALUES (3971, 'Ordner 39')");
            using (var ef = new EvdaTroEntities())
            {
                // Contact type B named Brief is not written here, so it must already be in the
                // database.
                Assert.Contains(ef.qryCBOKontaktart().ToList(), p => p.Kuerzel == "B" && p.Kontaktart == "Brief");
                Assert.Contains(ef.qryCBOOrdner().ToList(), p => p.cntNr == 3971 && p.Ordner == "Ordner 39");
            }
        }

        [Fact]
        public void qryCBOProj1_und_qryCBOProj2_ohne_Archiv_und_fremde_private_Projekte()
        {
            Datenbank.Sql("INSERT INTO tblStammProj1 (cntNr, strProjekt, boolPrivat, lngUser, boolArchiv) VALUES (3981, 'P offen', 0, 3989, 0), (3982, 'P eigen', 1, 3980, 0), (3983, 'P fremd', 1, 3989, 0), (3984, 'P Archiv', 0, 3980, 1)");
            Datenbank.Sql("INSERT INTO tblStammProj2 (cntNr, lngProj1, strTitel, boolPrivat, lngUser) VALUES (3981, 3981, 'U offen', 0, 3989), (3982, 3981, 'U fremd', 1, 3989), (3983, 3982, 'U anderes', 0, 3980)");
            using (var ef = new EvdaTroEntities())
            {
                // User 3980 sees another user's open project and its own private one. It does not
                // see another user's private project or its own archived project 3984. P eigen
                // before P offen is name order, not number order.
                Assert.Equal(new[] { "P eigen", "P offen" }, ef.qryCBOProj1(3980).Where(p => p.cntNr >= 3981 && p.cntNr <= 3984).Select(p => p.Projekt).ToArray());
                // Under project 3981 only the open subproject shows. U fremd is private to 3989,
                // and U anderes hangs under 3982.
                Assert.Equal(new[] { "U offen" }, ef.qryCBOProj2(3981, 3980).Select(p => p.Projekt).ToArray());
            }
        }
    }
}
