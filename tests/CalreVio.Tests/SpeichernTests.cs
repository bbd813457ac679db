/*
 * Creates, changes and deletes records through EvdaTroEntities the way the windows save them, then
 * reads them back through stored queries. The generated key cntNr is read from the entity after
 * SaveChanges and passed on to the next step. In the order test each step opens a fresh context,
 * so the final read shows what reached the database rather than what a context still tracks.
 */
using System;
using System.Linq;
using Xunit;

namespace CalreVio.Tests
{
    /// <summary>Saving records the way the windows do: the key comes back after SaveChanges.</summary>
    [Collection("Datenbank")]
    public class SpeichernTests
    {
        [Fact]
        public void Auftrag_wird_wie_in_pSpeichern_angelegt_geaendert_und_gelesen()
        {
            // Carries the generated key from the insert context to the update and read contexts.
            int Auftrag;
            using (var EntitiesString = new EvdaTroEntities())
            {
                var dt = new tblVerm { lngStatus = 0, strAVVNr = "150101", strKW = "50/2026", dateKW = DateTime.Today, lngNrAG = 6001, decAGPreis = 12.5m, boolAGBer = false, boolANBer = false, boolGoBD = false };
                EntitiesString.tblVerm.Add(dt);
                EntitiesString.SaveChanges();
                // cntNr holds the database-assigned number only after SaveChanges has run.
                Auftrag = dt.cntNr;
                Assert.True(Auftrag > 0);
            }
            using (var EntitiesString = new EvdaTroEntities())
            {
                var dt = EntitiesString.tblVerm.Where(p => p.cntNr == Auftrag).FirstOrDefault();
                // The loaded entity is tracked, so setting the property is enough for SaveChanges
                // to write an update.
                dt.decAGPreis = 20m;
                EntitiesString.SaveChanges();
            }
            using (var EntitiesString = new EvdaTroEntities())
            {
                // qryVermDetail must show the updated price of 20 and the week text as stored.
                var Zeile = Assert.Single(EntitiesString.qryVermDetail(Auftrag, "", "", 0).ToList());
                Assert.Equal(20m, Zeile.decAGPreis);
                Assert.Equal("50/2026", Zeile.strKW);
            }
        }

        [Fact]
        public void Neue_Adresse_mit_Kurs_bekommt_ihre_Nummer_und_laesst_sich_loeschen()
        {
            using (var EntitiesString = new EvdaTroEntities())
            {
                var Adr = new tblAdr { strMatchcode = "Neu Speichern", dateAng = DateTime.Now, boolFBTLN = true, intKmEntf = 12 };
                EntitiesString.tblAdr.Add(Adr);
                EntitiesString.SaveChanges();
                // The course needs the address number, so the address is saved first.
                var Kurs = new tblAdrFBKurse { lngNrAdr = Adr.cntNr, lngNrBer1 = 1, strJahr = "2026", dateVertragVon = DateTime.Today };
                EntitiesString.tblAdrFBKurse.Add(Kurs);
                EntitiesString.SaveChanges();
                Assert.Equal(Kurs.cntNr, EntitiesString.qryAdrFBKurse(Adr.cntNr).Single().cntNr);
                EntitiesString.tblAdrFBKurse.Remove(Kurs);
                EntitiesString.tblAdr.Remove(Adr);
                // One SaveChanges removes the course and the address together. The check
                // afterwards searches by the test's own matchcode.
                EntitiesString.SaveChanges();
                Assert.False(EntitiesString.tblAdr.Any(p => p.strMatchcode == "Neu Speichern"));
            }
        }
    }
}
