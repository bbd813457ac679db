/*
 * Checks the billing and brokerage stored queries against rows that each test inserts with
 * Datenbank.Sql into the shared database of the "Datenbank" collection. Each test uses keys from
 * its own block of a hundred numbers, from the 5000s to the 5800s. It narrows every result to that
 * block, by a Where on cntNr or by Datenbank.Meine, so rows left by other tests in the same
 * database cannot change its assertions. Each test opens its own EvdaTroEntities context, calls
 * the stored query through it and compares the projected fields.
 */
using System;
using System.Linq;
using Xunit;

namespace CalreVio.Tests
{
    /// <summary>The queries of the billing lists and of the brokerage (Verm) windows.</summary>
    [Collection("Datenbank")]
    public class FakturaVermTests
    {
        [Fact]
        public void qryFakturaBelege_liefert_die_Belege_der_Art_mit_Summen()
        {
            // Two documents of different types: only 5001 is of type AB, so the RE document 5002
            // shows whether the type argument really filters.
            Datenbank.Sql("INSERT INTO tblFaktura (cntNr, strBelegArt, strBelegNr) VALUES (5001, 'AB', '5001'), (5002, 'RE', '5002')");
            // Document 5001 gets two positions, net 100 and 50 with VAT 19 and 9.5. The single
            // position of 5002 must not leak into the sums of 5001.
            Datenbank.Sql("INSERT INTO tblFakturaPos (lngNrBeleg, decPreisG, decMwStBetrag) VALUES (5001, 100, 19), (5001, 50, 9.5), (5002, 10, 1.9)");
            using (var ef = new EvdaTroEntities())
            {
                // Assert.Single fails if 5002, or any second row inside this test's 5000..5099
                // block, comes back as well.
                var Beleg = Assert.Single(ef.qryFakturaBelege(null, "AB").Where(p => p.cntNr >= 5000 && p.cntNr < 5100).ToList());
                Assert.Equal(5001, Beleg.cntNr);
                // The net sum is 100 + 50 = 150.
                Assert.Equal(150m, Beleg.SummeNetto);
                // The gross sum adds the VAT amounts: 150 + 19 + 9.5 = 178.5.
                Assert.Equal(178.5m, Beleg.SummeBrutto);
            }
        }

        [Fact]
        public void qryFakturaBelegeLst_liefert_nur_Belege_der_Art()
        {
            Datenbank.Sql("INSERT INTO tblFaktura (cntNr, strBelegArt, strBelegNr) VALUES (5101, 'VE', '5101'), (5102, 'AG', '5102')");
            using (var ef = new EvdaTroEntities())
            {
                // Every switch is false and every value null, so only the last argument, the type
                // VE, narrows the list, and the AG document 5102 must drop out.
                var Liste = ef.qryFakturaBelegeLst(false, null, null, false, null, null, false, null, false, null, "VE");
                Assert.Equal(new[] { 5101 }, Datenbank.Meine(Liste.Select(p => p.cntNr), 5100));
            }
        }

        [Fact]
        public void qryFakturaRELst_liefert_alle_Rechnungen_oder_nur_die_der_Vermittlung()
        {
            Datenbank.Sql("INSERT INTO tblFaktura (cntNr, strBelegArt, strBereich) VALUES (5201, 'RE', NULL), (5202, 'RE', 'Verm'), (5203, 'AB', NULL)");
            using (var ef = new EvdaTroEntities())
            {
                // With a null area both RE rows come back and the AB row 5203 does not. The result
                // is sorted first, so the query's own order is not tested.
                Assert.Equal(new[] { 5201, 5202 }, Datenbank.Meine(ef.qryFakturaRELst(false, false, null, null, false, null, null, false, null, null).Select(p => p.cntNr), 5200).OrderBy(p => p));
                // Passing Verm keeps only 5202, the one row whose strBereich is Verm.
                Assert.Equal(new[] { 5202 }, Datenbank.Meine(ef.qryFakturaRELst(false, false, null, null, false, null, null, false, null, "Verm").Select(p => p.cntNr), 5200));
            }
        }

        [Fact]
        public void qryVermAuftragListe_zaehlt_die_Auftraege_je_Woche_und_Auftraggeber()
        {
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode) VALUES (5401, 'AG 54')");
            Datenbank.Sql("INSERT INTO tblVerm (cntNr, strKW, lngNrAG) VALUES (5401, '54-01', 5401), (5402, '54-01', 5401), (5403, '54-02', 5401)");
            using (var ef = new EvdaTroEntities())
            {
                // The result is filtered to cntNr 5401, the number this test gives to both the
                // client address and its first order. This keeps rows from other tests out.
                var Liste = ef.qryVermAuftragListe(null, null).Where(p => p.cntNr == 5401);
                // The sequence is compared in order: week 54-02 with one order comes before week
                // 54-01 with two orders (5401 and 5402), one row per week for the same client.
                Assert.Equal(new[] { "54-02:1", "54-01:2" }, Liste.Select(p => p.strKW + ":" + p.Anzahl));
            }
        }

        [Fact]
        public void qryVermCopy_kopiert_die_Auftraege_der_Woche_ohne_Storno()
        {
            Datenbank.Sql("INSERT INTO tblVerm (cntNr, strKW, lngNrAG, strAGRENr, boolStorno) VALUES (5501, '55-01', 5501, 'RE1', 0), (5502, '55-01', 5502, NULL, 1)");
            using (var ef = new EvdaTroEntities())
            {
                // Copies week 55-01 into 55-02, with DateTime.Today as the new week date.
                // FirstOrDefault takes the returned number and gives null if the query yields
                // nothing.
                decimal? Neu = ef.qryVermCopy(null, "55-01", "55-02", "Auftrag", DateTime.Today).FirstOrDefault();
                // Only one copy is expected, because 5502 is cancelled (boolStorno 1) and must not
                // be copied.
                var Kopie = Assert.Single(ef.tblVerm.Where(p => p.strKW == "55-02").ToList());
                Assert.Equal((decimal)Kopie.cntNr, Neu);
                Assert.Equal(5501, Kopie.lngNrAG);
                Assert.Equal(DateTime.Today, Kopie.dateKW);
                // The invoice number RE1 of the source order is not carried into the copy.
                Assert.Null(Kopie.strAGRENr);
                Assert.True(ef.tblVerm.Single(p => p.cntNr == 5501).boolCopy);
                // NotEqual(true, ...) accepts both null and false, so the cancelled order only has
                // to stay unflagged.
                Assert.NotEqual(true, ef.tblVerm.Single(p => p.cntNr == 5502).boolCopy);
            }
        }

        [Fact]
        public void qryVermDetail_liefert_den_Auftrag_mit_den_Adressen()
        {
            Datenbank.Sql("INSERT INTO tblAdr (cntNr, strMatchcode) VALUES (5601, 'Auftraggeber 56')");
            Datenbank.Sql("INSERT INTO tblVerm (cntNr, lngNrAG) VALUES (5601, 5601), (5602, 5601)");
            using (var ef = new EvdaTroEntities())
            {
                // The first argument selects by order number: 5602 shares the client 5601 but must
                // not be returned. AGMC carries the client's matchcode from tblAdr.
                var Auftrag = Assert.Single(ef.qryVermDetail(5601, "", "", 0).ToList());
                Assert.Equal("5601:Auftraggeber 56", Auftrag.cntNr + ":" + Auftrag.AGMC);
            }
        }

        [Fact]
        public void qryVermArt_liefert_die_Positionen_des_Bereichs()
        {
            // Rows are inserted out of order: two VermAG positions of 5701 with intPos 2 and then
            // 1, one VermAN position of the same record and one VermAG position of 5702. Only the
            // first two may come back, in intPos order.
            Datenbank.Sql("INSERT INTO tblFakturaPos (lngNrBereich, strBereich, intPos, memoBezeichnung) VALUES (5701, 'VermAG', 2, 'AG 2'), (5701, 'VermAG', 1, 'AG 1'), (5701, 'VermAN', 1, 'AN 1'), (5702, 'VermAG', 1, 'Fremd')");
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { "AG 1", "AG 2" }, ef.qryVermArt(5701, "VermAG").Select(p => p.memoBezeichnung).ToArray());
        }

        [Fact]
        public void qryCBOVerAVVKD_liefert_die_Kundentexte_der_Abfallart_fuer_den_Kunden()
        {
            Datenbank.Sql("INSERT INTO tblStammArtikel (cntNr, strArtNr) VALUES (5801, 'AVV58')");
            Datenbank.Sql("INSERT INTO tblStammArtikelAdrPreis (lngNrArt, lngNrAdr, strTitel1) VALUES (5801, 5801, 'KD Preis'), (5801, 5802, 'KD Fremd')");
            // Client 5801 has the texts KD Auftrag and KD Preis on its orders, and KD Preis also
            // on its customer price. The rows of client 5802 must be left out, and KD Preis is
            // expected once, not twice.
            Datenbank.Sql("INSERT INTO tblVerm (cntNr, strAVVNr, lngNrAG, strAVVKD) VALUES (5801, 'AVV58', 5801, 'KD Auftrag'), (5802, 'AVV58', 5801, 'KD Preis'), (5803, 'AVV58', 5802, 'KD Fremd 2')");
            using (var ef = new EvdaTroEntities())
                Assert.Equal(new[] { "KD Auftrag", "KD Preis" }, ef.qryCBOVerAVVKD("AVV58", 5801).Select(p => p.strAVVKD).ToArray());
        }
    }
}
