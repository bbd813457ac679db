/*
 * Checks the data that the application start reads from the seeded database: the user list, due
 * reminders, the server version, access rights, quick-access buttons, seat licence counts and
 * reminder settings. Most checks read settings through basAbfragen.gZentralInfo1, gPersInfo1 and
 * gPersInfo2, keyed by a description text and, for the personal ones, by a user number. The seat
 * test writes to tblStammZentral and then writes the old value back, so later tests see the count
 * they started with.
 */
using System;
using System.Linq;
using Xunit;

namespace CalreVio.Tests
{
    [Collection("Datenbank")]
    public class StartTests
    {
        [Fact]
        public void qryCBOUser_liefert_Benutzer_1()
        {
            using (var ef = new EvdaTroEntities())
            {
                // User 1 comes from CalreVio.sql, and other users may be in the list as well.
                var Liste = ef.qryCBOUser().ToList();
                Assert.Contains(Liste, p => p.cntNr == 1);
            }
        }

        [Fact]
        public void qryAkt_Erinnerung_liefert_faellige_Erinnerungen_des_Benutzers()
        {
            // User 7 gets four activities: an open one due an hour ago, one due tomorrow, a
            // completed one due an hour ago, and one with only a follow-up date an hour ago.
            Datenbank.Sql("INSERT INTO tblAdrAkt (lngUser, strBetreff, dateADatum, dateErinDatum, boolErl) VALUES (7, 'faellig', @p0, @p0, 0)", DateTime.Now.AddHours(-1));
            Datenbank.Sql("INSERT INTO tblAdrAkt (lngUser, strBetreff, dateADatum, dateErinDatum, boolErl) VALUES (7, 'spaeter', @p0, @p0, 0)", DateTime.Now.AddDays(1));
            Datenbank.Sql("INSERT INTO tblAdrAkt (lngUser, strBetreff, dateADatum, dateErinDatum, boolErl) VALUES (7, 'erledigt', @p0, @p0, 1)", DateTime.Now.AddHours(-1));
            Datenbank.Sql("INSERT INTO tblAdrAkt (lngUser, strBetreff, dateADatum, dateErinWVDatum) VALUES (7, 'wv', @p0, @p0)", DateTime.Now.AddHours(-1));
            using (var ef = new EvdaTroEntities())
            {
                var Liste = ef.qryAkt_Erinnerung(7).ToList();
                // Only the open, due activity comes back, as Termin, and the follow-up one, as WV.
                // The sort means the query's own order does not matter.
                Assert.Equal(new[] { "faellig:Termin", "wv:WV" }, Liste.Select(p => p.strBetreff + ":" + p.Art).OrderBy(p => p));
            }
        }
    

        [Fact]
        public void Start_liest_Version_und_Rechte_des_Benutzers()
        {
            // PZugriff: the server version must equal the client's, the user's rights rows must exist.
            Assert.Equal("1.0.0.026", basAbfragen.gZentralInfo1("Version Server"));
            using (var Entities = new EvdaTroEntities())
            {
                // The rights are compared with true because the projected flags are tested with ==
                // true rather than used as plain bools.
                var z = (from p in Entities.tblStammPersZugriff where p.lngUser == 1 select new { p.boolAdr, p.boolAkt, p.boolStammAdrArtWechsel }).FirstOrDefault();
                Assert.True(z.boolAdr == true && z.boolAkt == true && z.boolStammAdrArtWechsel == true);
                var m = (from p in Entities.tblStammPersZugriffModule where p.lngUser == 1 select new { p.boolFBAdr, p.boolFBAdrPrktTln, p.boolVerm, p.boolLeihverkehr }).FirstOrDefault();
                Assert.True(m.boolFBAdr == true && m.boolFBAdrPrktTln == true && m.boolVerm == true && m.boolLeihverkehr == true);
                // User 99 has no rights row, so FirstOrDefault on the projection yields null.
                Assert.Null((from p in Entities.tblStammPersZugriff where p.lngUser == 99 select new { p.boolAdr }).FirstOrDefault());
            }
        }

        [Fact]
        public void Schnellzugriff_hat_Beschriftung_und_Code_je_Knopf()
        {
            // PRibbon reads a label and a code for each of the twelve buttons; BtnRibbon_Click knows codes 1 to 39.
            for (int i = 1; i <= 12; i++)
            {
                // The keys run from Ribbon01 to Ribbon12, with the number padded to two digits.
                string Schluessel = "Ribbon" + i.ToString("00");
                Assert.False(string.IsNullOrEmpty(basAbfragen.gPersInfo1(1, Schluessel)));
                // Convert.ToInt32 turns the stored code into a number for the range check.
                Assert.InRange(Convert.ToInt32(basAbfragen.gPersInfo2(1, Schluessel)), 1, 39);
            }
        }

        [Fact]
        public void Arbeitsplaetze_werden_belegt_und_freigegeben()
        {
            // Window_Loaded takes a seat while one is free, Window_Closed gives it back.
            int intBenutzt = Convert.ToInt32(basAbfragen.gZentralInfo1("Lizenz - AP Benutzt")) + 1;
            // The incremented count must not exceed the available seats, otherwise no seat would
            // be free.
            Assert.True(intBenutzt <= Convert.ToInt32(basAbfragen.gZentralInfo1("Lizenz - AP Verfügbar")));
            using (var EntitiesString = new EvdaTroEntities())
            {
                // Stores the new count as text in strInfo1 of the row described as Lizenz - AP
                // Benutzt.
                EntitiesString.tblStammZentral.Where(p => p.strBeschreibung == "Lizenz - AP Benutzt").FirstOrDefault().strInfo1 = intBenutzt.ToString();
                EntitiesString.SaveChanges();
            }
            Assert.Equal(intBenutzt.ToString(), basAbfragen.gZentralInfo1("Lizenz - AP Benutzt"));
            using (var EntitiesString = new EvdaTroEntities())
            {
                // Gives the seat back by writing the count it had before.
                EntitiesString.tblStammZentral.Where(p => p.strBeschreibung == "Lizenz - AP Benutzt").FirstOrDefault().strInfo1 = (intBenutzt - 1).ToString();
                EntitiesString.SaveChanges();
            }
        }

        [Fact]
        public void Start_Einstellungen_der_Erinnerung()
        {
            // The constructor starts the reminder timer only with "Ja" and a TimeSpan interval.
            Assert.Equal("Ja", basAbfragen.gPersInfo1(1, "WV - Erinnerungsfenster"));
            // The stored text must parse to fifteen minutes, as 00:15 does. TimeSpan.Parse reads a
            // bare 15 as fifteen days.
            Assert.Equal(TimeSpan.FromMinutes(15), TimeSpan.Parse(basAbfragen.gPersInfo1(1, "WV - Erinnerung alle (x) Minuten")));
        }
    }
}
