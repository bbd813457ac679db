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
                var Liste = ef.qryCBOUser().ToList();
                Assert.Contains(Liste, p => p.cntNr == 1);
            }
        }

        [Fact]
        public void qryAkt_Erinnerung_liefert_faellige_Erinnerungen_des_Benutzers()
        {
            Datenbank.Sql("INSERT INTO tblAdrAkt (lngUser, strBetreff, dateADatum, dateErinDatum, boolErl) VALUES (7, 'faellig', @p0, @p0, 0)", DateTime.Now.AddHours(-1));
            Datenbank.Sql("INSERT INTO tblAdrAkt (lngUser, strBetreff, dateADatum, dateErinDatum, boolErl) VALUES (7, 'spaeter', @p0, @p0, 0)", DateTime.Now.AddDays(1));
            Datenbank.Sql("INSERT INTO tblAdrAkt (lngUser, strBetreff, dateADatum, dateErinDatum, boolErl) VALUES (7, 'erledigt', @p0, @p0, 1)", DateTime.Now.AddHours(-1));
            Datenbank.Sql("INSERT INTO tblAdrAkt (lngUser, strBetreff, dateADatum, dateErinWVDatum) VALUES (7, 'wv', @p0, @p0)", DateTime.Now.AddHours(-1));
            using (var ef = new EvdaTroEntities())
            {
                var Liste = ef.qryAkt_Erinnerung(7).ToList();
                Assert.Equal(new[] { "faellig:Termin", "wv:WV" }, Liste.Select(p => p.strBetreff + ":" + p.Art).OrderBy(p => p));
            }
        }
    }
}
