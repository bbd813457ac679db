/*
 * Checks the string, e-mail, date and licence helpers of basAbfragen and basPruefen with fixed
 * inputs and expected outputs. The licence test writes a lizenz.key file into the current
 * directory and deletes it in finally. The week test compares results as culture-formatted short
 * date strings, so both sides use the same format.
 */
using System;
using Xunit;

namespace CalreVio.Tests
{
    public class TextTests
    {
        [Fact]
        public void gReplace_macht_Namen_vergleichbar()
        {
            // Umlauts become ue and oe, and the ampersand, the spaces and GmbH are dropped: Müller
            // & Söhne GmbH gives MuellerSoehne.
            Assert.Equal("MuellerSoehne", basAbfragen.gReplace("Müller & Söhne GmbH"));
        }

        [Fact]
        public void gReplace_entfernt_Inh_vor_dem_Punkt_und_KG_auch_im_Wort()
        {
            // Inh. with its dot and KG disappear, along with the spaces. KG is removed even inside
            // a word, as in AKGBC.
            Assert.Equal("Meier", basAbfragen.gReplace("Inh. Meier KG"));
            Assert.Equal("ABC", basAbfragen.gReplace("AKGBC"));
            // Capital umlauts stay as they are, while ß turns into ss and the hyphen goes.
            Assert.Equal("ÄÖÜStrasse", basAbfragen.gReplace("ÄÖÜ-Straße"));
        }

        [Fact]
        public void gReplaceOhneLeer_behaelt_Leerzeichen()
        {
            // The same replacements apply, but spaces stay: the spaces on both sides of & remain
            // as two, and the space before GmbH remains at the end.
            Assert.Equal("Mueller  Soehne ", basAbfragen.gReplaceOhneLeer("Müller & Söhne GmbH"));
        }

        [Fact]
        public void gReplaceStrasse_entfernt_nur_grossgeschriebene_Formen()
        {
            // Str. is cut out and leaves the spaces around it. Lowercase straße is left alone,
            // while Strasse is removed and leaves its leading space.
            Assert.Equal("Goethe  5", basAbfragen.gReplaceStrasse("Goethe Str. 5"));
            Assert.Equal("Hauptstraße", basAbfragen.gReplaceStrasse("Hauptstraße"));
            Assert.Equal("Ring ", basAbfragen.gReplaceStrasse("Ring Strasse"));
        }

        [Fact]
        public void gIsValidEmail_prueft_Adressen()
        {
            Assert.True(basPruefen.gIsValidEmail("max.muster@beispiel.de"));
            // A quoted local part with a space and an IP address in brackets are both accepted.
            Assert.True(basPruefen.gIsValidEmail("\"max muster\"@beispiel.de"));
            Assert.True(basPruefen.gIsValidEmail("max@[127.0.0.1]"));
        }

        [Fact]
        public void gIsValidEmail_weist_Fehler_ab()
        {
            // Rejected: two dots in a row, no dot in the domain, a ten-letter top-level domain and
            // an empty local part. Null throws ArgumentNullException instead of returning false.
            Assert.False(basPruefen.gIsValidEmail("max..muster@beispiel.de"));
            Assert.False(basPruefen.gIsValidEmail("max@beispiel"));
            Assert.False(basPruefen.gIsValidEmail("max@beispiel.toolongtld"));
            Assert.False(basPruefen.gIsValidEmail("@beispiel.de"));
            Assert.Throws<ArgumentNullException>(() => basPruefen.gIsValidEmail(null));
        }

        [Fact]
        public void gAlter_zaehlt_nur_volle_Jahre()
        {
            DateTime heute = DateTime.Today;
            // Counts full years only. Born 30 years ago today gives 30; born one day later gives
            // 29, because that birthday has not come yet.
            Assert.Equal(30, basPruefen.gAlter(heute.AddYears(-30)));
            Assert.Equal(29, basPruefen.gAlter(heute.AddYears(-30).AddDays(1)));
        }

        [Fact]
        public void gAlter_ohne_Geburtsdatum_ist_null()
        {
            // new DateTime() is 1 January of year 1, which is taken as no birth date.
            Assert.Equal(0, basPruefen.gAlter(new DateTime()));
        }

        [Fact]
        public void gErinnerung_rechnet_die_Vorlaufzeiten()
        {
            DateTime dt = new DateTime(2024, 3, 31, 12, 0, 0);
            // Each code subtracts a fixed lead time: 0 none, 1 five minutes, 2 fifteen minutes, 3
            // an hour, 14 twelve hours, 15 eighteen hours, 16 a day, 20 a week, 21 two weeks, 24
            // six months, 25 a year.
            Assert.Equal(dt, basPruefen.gErinnerung(dt, 0));
            Assert.Equal(dt.AddMinutes(-5), basPruefen.gErinnerung(dt, 1));
            Assert.Equal(dt.AddMinutes(-15), basPruefen.gErinnerung(dt, 2));
            Assert.Equal(dt.AddHours(-1), basPruefen.gErinnerung(dt, 3));
            Assert.Equal(dt.AddHours(-12), basPruefen.gErinnerung(dt, 14));
            Assert.Equal(dt.AddHours(-18), basPruefen.gErinnerung(dt, 15));
            Assert.Equal(dt.AddDays(-1), basPruefen.gErinnerung(dt, 16));
            Assert.Equal(dt.AddDays(-7), basPruefen.gErinnerung(dt, 20));
            Assert.Equal(dt.AddDays(-14), basPruefen.gErinnerung(dt, 21));
            // Code 22 goes one month back. 31 March 2024 has no counterpart in February, so the
            // date is clamped to 29 February, the last day of that leap-year month.
            Assert.Equal(new DateTime(2024, 2, 29, 12, 0, 0), basPruefen.gErinnerung(dt, 22));
            Assert.Equal(dt.AddMonths(-6), basPruefen.gErinnerung(dt, 24));
            Assert.Equal(dt.AddYears(-1), basPruefen.gErinnerung(dt, 25));
        }

        [Fact]
        public void gLizenzVerm_bleibt_ohne_gueltigen_Schluessel_gesperrt()
        {
            // A key file whose text is no valid key must leave the brokerage licence off. The
            // finally block removes the file even when the assertion fails.
            System.IO.File.WriteAllText("lizenz.key", "kein Schluessel");
            try
            {
                Assert.False(basAbfragen.gLizenzVerm());
            }
            finally
            {
                System.IO.File.Delete("lizenz.key");
            }
        }

        [Fact]
        public void gErinnerung_unbekannte_Auswahl_laesst_die_Zeit()
        {
            DateTime dt = new DateTime(2024, 3, 31, 12, 0, 0);
            // Codes -1 and 26, just outside the tested codes 0 to 25, return the time unchanged.
            Assert.Equal(dt, basPruefen.gErinnerung(dt, -1));
            Assert.Equal(dt, basPruefen.gErinnerung(dt, 26));
        }

        [Fact]
        public void gWocheDatum_KW1_beginnt_am_Montag_der_Woche_mit_dem_4_Januar()
        {
            // 1 January 2026 is a Thursday, so week 1 starts in December; 1 January 2021 is a Friday.
            Assert.Equal(new DateTime(2025, 12, 29).ToShortDateString(), basAbfragen.gWocheDatum(2026, 1));
            Assert.Equal(new DateTime(2021, 1, 4).ToShortDateString(), basAbfragen.gWocheDatum(2021, 1));
            // Week 12 is eleven weeks after week 1: 29 December 2025 plus 77 days is 16 March
            // 2026.
            Assert.Equal(new DateTime(2026, 3, 16).ToShortDateString(), basAbfragen.gWocheDatum(2026, 12));
        }
    }
}
