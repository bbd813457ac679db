/*
 * Declares 28 partial classes in namespace CalreVio that only hold data: each has public
 * auto-implemented get/set properties and nothing else, with no constructors, methods or checks,
 * so every assigned value is stored as given. Every class has an int cntNr, and 26 of them also
 * carry a byte[] SSMA_TimeStamp; tblAdrNetz and tblAdrZert lack it. No class holds a reference to
 * another class, so rows relate only through matching int values such as lngNrAdr, which callers
 * set themselves. A new instance has null in every string and Nullable<T> property, 0 in plain
 * ints and DateTime.MinValue in plain DateTime properties.
 */
using System;
    
namespace CalreVio
{
    public partial class tblAdr
    {
        /// <summary>
        /// The setter stores the array reference it receives, so later writes into that array show
        /// through this property. Comparing two stamps with == compares references, not bytes, so
        /// two stamps with equal contents need an element-wise check such as SequenceEqual.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
        /// <summary>
        /// cntNr is a plain int, so an instance that was never assigned reads 0. Nothing here makes
        /// the value unique or positive.
        /// </summary>
        public int cntNr { get; set; }
        public Nullable<System.DateTime> dateAng { get; set; }
        public Nullable<System.DateTime> dateAend { get; set; }
        /// <summary>
        /// Each Nullable&lt;bool&gt; flag has three states. `flag == true` is false for both null
        /// and false, `GetValueOrDefault()` reads null as false, and `!flag` leaves null as null,
        /// so tests must choose how to treat an unset flag.
        /// </summary>
        public Nullable<bool> boolFBTLN { get; set; }
        public Nullable<bool> boolGesp { get; set; }
        /// <summary>
        /// String properties start as null, not as an empty string, so calls such as Trim or Length
        /// on an unset value throw NullReferenceException.
        /// </summary>
        public string strNrInt { get; set; }
        public string strKDNr { get; set; }
        public string strMatchcode { get; set; }
        public string strNameABesch { get; set; }
        public string strNameA { get; set; }
        public string strNameBBesch { get; set; }
        public string strNameB { get; set; }
        public string strNameCBesch { get; set; }
        public string strNameC { get; set; }
        public string strTitel { get; set; }
        public string strAnrede { get; set; }
        public string strAnredeVor { get; set; }
        public string strVorname { get; set; }
        public string strNachname { get; set; }
        public string strStrasse { get; set; }
        public string strStrasseLand { get; set; }
        public string strStrassePLZ { get; set; }
        public string strStrasseOrt { get; set; }
        public string strBriefanrede { get; set; }
        public string strKreditNr { get; set; }
        /// <summary>
        /// The + operator on int? yields null when either side is null, so 30 + 14 gives 44, but 30
        /// plus an unset lngDebitZahlZiel gives null rather than 30.
        /// </summary>
        public Nullable<int> lngKreditZahlZiel { get; set; }
        public string strDebitNr { get; set; }
        public Nullable<int> lngDebitZahlZiel { get; set; }
        public string strTel1Besch { get; set; }
        public string strTel1 { get; set; }
        public string strTel2Besch { get; set; }
        public string strTel2 { get; set; }
        public string strTel3Besch { get; set; }
        public string strTel3 { get; set; }
        public string strTelefax1 { get; set; }
        public string strEmail1 { get; set; }
        public string hypWeb { get; set; }
        public string strSteuerNr { get; set; }
        /// <summary>
        /// Comparisons such as &lt; or &gt; on DateTime? return false when either side is null, so
        /// an unset dateGebDatum fails both an "earlier than" test and a "later than" test.
        /// </summary>
        public Nullable<System.DateTime> dateGebDatum { get; set; }
        public string strGebOrt { get; set; }
        /// <summary>
        /// intKmEntf is short? here but int? in tblAdrAP and tblAdrAkt. Copying from this class
        /// into those is implicit and lossless. Copying the other way needs an explicit cast, and
        /// in an unchecked context 40000 becomes -25536, because short holds only -32768 to 32767.
        /// </summary>
        public Nullable<short> intKmEntf { get; set; }
        public string memoBemerkung1 { get; set; }
        public string memoBemerkung2 { get; set; }
        public Nullable<int> lngUserAngelegt { get; set; }
        public Nullable<bool> boolImport { get; set; }
        public Nullable<System.DateTime> dateDatum1 { get; set; }
        public Nullable<System.DateTime> dateDatum2 { get; set; }
        public Nullable<int> lngGrp { get; set; }
        public Nullable<bool> boolTel1 { get; set; }
        public Nullable<bool> boolTel2 { get; set; }
        public Nullable<bool> boolTel3 { get; set; }
        public Nullable<bool> boolEmail1 { get; set; }
        public Nullable<bool> boolAdr { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrAdrArt
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// Both link values are non-nullable ints, so an unset instance pairs 0 with 0 instead of
        /// reporting a missing value. Nothing here stops the same pair from appearing in several
        /// instances.
        /// </summary>
        public int lngNrAdr { get; set; }
        public int lngKuerzel { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrAkt
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// lngNrAdr is int? here, unlike in tblAdrAP. Matching these rows against an int key must
        /// handle null, because an int? that is null never equals any int.
        /// </summary>
        public Nullable<int> lngNrAdr { get; set; }
        public Nullable<int> lngNrAdrAP { get; set; }
        public Nullable<int> lngUser { get; set; }
        public Nullable<int> lngKontaktart { get; set; }
        /// <summary>
        /// The dates and times are stored separately and nothing keeps them consistent. With
        /// dateAZeit at 09:00 and dateEZeit at 10:30, dateEZeit - dateAZeit gives a TimeSpan? of
        /// 01:30, yet dateDauer holds whatever was assigned. If either operand is null, the
        /// subtraction gives null.
        /// </summary>
        public Nullable<System.DateTime> dateADatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        /// <summary>
        /// Despite its prefix, dateDauer is a TimeSpan?, not a DateTime?, and datePause below is
        /// the same, so both hold lengths of time rather than points in time.
        /// </summary>
        public Nullable<System.TimeSpan> dateDauer { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public Nullable<System.TimeSpan> datePause { get; set; }
        public Nullable<bool> boolUnb { get; set; }
        public Nullable<bool> boolErl { get; set; }
        public Nullable<bool> boolBer { get; set; }
        public Nullable<System.DateTime> dateWV { get; set; }
        public Nullable<int> lngProj1 { get; set; }
        public Nullable<int> lngProj2 { get; set; }
        public string strBetreff { get; set; }
        public string memoBemerkung1 { get; set; }
        public string strAnschrift { get; set; }
        public string strAP { get; set; }
        public Nullable<bool> boolFB { get; set; }
        /// <summary>
        /// Here intKmEntf is int?, so a value from tblAdr's short? can be assigned directly.
        /// </summary>
        public Nullable<int> intKmEntf { get; set; }
        public string strEntryID { get; set; }
        /// <summary>
        /// byteEntryIDInfo is byte?, with a range of 0 to 255. Assigning an int needs a cast, and
        /// in an unchecked context 300 becomes 44.
        /// </summary>
        public Nullable<byte> byteEntryIDInfo { get; set; }
        public string strEMail1 { get; set; }
        /// <summary>
        /// boolRE and lngNrRE are independent. A true flag with a null number, or a number with the
        /// flag unset, are both accepted. boolWdh with intNrWdh below works the same way.
        /// </summary>
        public Nullable<bool> boolRE { get; set; }
        public Nullable<int> lngNrRE { get; set; }
        public Nullable<int> lngGrp { get; set; }
        public Nullable<int> lngErinAusw { get; set; }
        public Nullable<System.DateTime> dateErinDatum { get; set; }
        public Nullable<int> lngErinWVAusw { get; set; }
        public Nullable<System.DateTime> dateErinWVDatum { get; set; }
        public Nullable<bool> boolWdh { get; set; }
        public Nullable<int> intNrWdh { get; set; }
        public Nullable<bool> boolTag { get; set; }
        public Nullable<int> lngNrProt { get; set; }
        public Nullable<int> lngNrVerm { get; set; }
        public Nullable<bool> boolFBZur { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrAktWdh
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// The recurrence flags boolTgl, boolWoche, boolMtl and boolJahr are independent. Several
        /// can be true at once, and each has its own int? interval that may be null even when its
        /// flag is set.
        /// </summary>
        public Nullable<bool> boolTgl { get; set; }
        public Nullable<bool> boolTglJeden { get; set; }
        public Nullable<int> intTglJeden { get; set; }
        public Nullable<bool> boolWoche { get; set; }
        public Nullable<int> intWocheJeden { get; set; }
        /// <summary>
        /// The seven boolWoche flags, from boolWocheMo to boolWocheSo, are separate properties, not
        /// a set. Any combination is accepted, including all null, and code reading them must test
        /// each one.
        /// </summary>
        public Nullable<bool> boolWocheMo { get; set; }
        public Nullable<bool> boolWocheDi { get; set; }
        public Nullable<bool> boolWocheMi { get; set; }
        public Nullable<bool> boolWocheDo { get; set; }
        public Nullable<bool> boolWocheFr { get; set; }
        public Nullable<bool> boolWocheSa { get; set; }
        public Nullable<bool> boolWocheSo { get; set; }
        public Nullable<bool> boolMtl { get; set; }
        public Nullable<int> intMtlJeden { get; set; }
        public Nullable<bool> boolJahr { get; set; }
        public Nullable<int> intJahrJeden { get; set; }
        /// <summary>
        /// The two end conditions, a count in intEndeAnz and a date in dateEDatumWdh with its flag,
        /// can both be set at the same time. Nothing here picks one over the other.
        /// </summary>
        public Nullable<bool> boolEndeAnz { get; set; }
        public Nullable<int> intEndeAnz { get; set; }
        public Nullable<bool> boolEndeDatum { get; set; }
        /// <summary>
        /// dateADatumWdh is non-nullable and reads DateTime.MinValue until assigned, while
        /// dateEDatumWdh is nullable. A test like dateEDatumWdh &lt; dateADatumWdh is false when
        /// the end is null.
        /// </summary>
        public System.DateTime dateADatumWdh { get; set; }
        public Nullable<System.DateTime> dateEDatumWdh { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrAnreden
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// All four links here are non-nullable ints, so an unset one reads 0 instead of null.
        /// </summary>
        public int lngNrAdr { get; set; }
        public int lngNrAdrAP { get; set; }
        public int lngUser { get; set; }
        public string strBriefanredePers { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrAP
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// lngNrAdr is a plain int here. Assigning it to tblAdrAkt's int? is implicit, but the
        /// reverse needs .Value, which throws InvalidOperationException when the source is null.
        /// </summary>
        public int lngNrAdr { get; set; }
        public Nullable<System.DateTime> dateAng { get; set; }
        public Nullable<System.DateTime> dateAend { get; set; }
        public Nullable<bool> boolGesp { get; set; }
        public string strMatchcode { get; set; }
        public string strNameABesch { get; set; }
        public string strNameA { get; set; }
        public string strNameBBesch { get; set; }
        public string strNameB { get; set; }
        public string strNameCBesch { get; set; }
        public string strNameC { get; set; }
        public string strTitel { get; set; }
        public string strAnrede { get; set; }
        public string strAnredeVor { get; set; }
        public string strVorname { get; set; }
        public string strNachname { get; set; }
        public string strStrasse { get; set; }
        public string strStrasseLand { get; set; }
        public string strStrassePLZ { get; set; }
        public string strStrasseOrt { get; set; }
        public string strBriefanrede { get; set; }
        public string strTel1Besch { get; set; }
        public string strTel1 { get; set; }
        public string strTel2Besch { get; set; }
        public string strTel2 { get; set; }
        public string strTel3Besch { get; set; }
        public string strTel3 { get; set; }
        public string strTelefax1 { get; set; }
        public string strEmail1 { get; set; }
        public string hypWeb { get; set; }
        public Nullable<System.DateTime> dateGebDatum { get; set; }
        /// <summary>
        /// intKmEntf is int? here but short? in tblAdr, so copying it into tblAdr needs a narrowing
        /// cast.
        /// </summary>
        public Nullable<int> intKmEntf { get; set; }
        public string strAngestelltAls { get; set; }
        public string memoBemerkung1 { get; set; }
        public string memoOeffnZeit { get; set; }
        public Nullable<int> lngUserAngelegt { get; set; }
        public Nullable<bool> boolVer { get; set; }
        public Nullable<int> lngGrp { get; set; }
        public Nullable<bool> boolTel1 { get; set; }
        public Nullable<bool> boolTel2 { get; set; }
        public Nullable<bool> boolTel3 { get; set; }
        public Nullable<bool> boolEmail1 { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrArch
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public Nullable<int> lngBer1 { get; set; }
        public Nullable<int> lngBer2 { get; set; }
        /// <summary>
        /// intArchivJahr is a required int, while intVernJahr is int?. Their difference is int? and
        /// comes out null whenever intVernJahr is unset.
        /// </summary>
        public int intArchivJahr { get; set; }
        public Nullable<int> intVernJahr { get; set; }
        public string strLagerort { get; set; }
        public string memoBemerkung { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrBank
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        /// <summary>
        /// The bank strings are stored without any format or length check. An unset value is null,
        /// and an empty string is distinct from null.
        /// </summary>
        public string strBank { get; set; }
        public string strPLZ { get; set; }
        public string strOrt { get; set; }
        public string strBIC { get; set; }
        public string strIBAN { get; set; }
        /// <summary>
        /// boolEinzug is three-state. Code that only tests `== true` treats null and false alike.
        /// </summary>
        public Nullable<bool> boolEinzug { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrBem
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public Nullable<System.DateTime> dateDatum { get; set; }
        public string strBetreff { get; set; }
        public string memoBemerkung1 { get; set; }
        /// <summary>
        /// boolArchiv may be null as well as true or false, so a filter on `== false` leaves out
        /// rows where it is unset.
        /// </summary>
        public Nullable<bool> boolArchiv { get; set; }
        public Nullable<int> lngUser { get; set; }
        public Nullable<int> lngGrp { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrDatei
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public Nullable<System.DateTime> dateDatum { get; set; }
        public string strTyp { get; set; }
        public string strBetreff { get; set; }
        /// <summary>
        /// strPfad is only text. Nothing here reads, checks or opens the path it holds.
        /// </summary>
        public string strPfad { get; set; }
        public Nullable<int> lngUser { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrDSGVO
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// Both links are nullable and independent, so an instance may carry either one, both or
        /// neither.
        /// </summary>
        public Nullable<int> lngNrAdr { get; set; }
        public Nullable<int> lngNrAdrAP { get; set; }
        public Nullable<int> lngNrInfo { get; set; }
        public Nullable<bool> boolInfo { get; set; }
        public Nullable<System.DateTime> dateInfo { get; set; }
        public Nullable<bool> boolDirekt { get; set; }
        public string strDatenErhaltenVon { get; set; }
        public string memoBemerkung1 { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrFav
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// lngNrAdr and lngNrUser are required ints, while lngNrAdrAP is nullable. Nothing here
        /// stops duplicate pairs of the same ids.
        /// </summary>
        public int lngNrAdr { get; set; }
        public int lngNrUser { get; set; }
        public Nullable<int> lngNrAdrAP { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrFBFibu
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrBer1 { get; set; }
        public int lngNrBer2 { get; set; }
        /// <summary>
        /// strJahr is a string, so it sorts as text. Under ordinal comparison "9" orders after
        /// "10", and a value like "abc" is accepted.
        /// </summary>
        public string strJahr { get; set; }
        public Nullable<int> intDauer { get; set; }
        /// <summary>
        /// Sums over these decimal? fields carry null through. decRate1 of 100 plus a null decRate2
        /// gives null, while GetValueOrDefault() on each gives 100. Nothing ties decRateMtl or
        /// decUmsatz to the individual rates.
        /// </summary>
        public Nullable<decimal> decVerSumme { get; set; }
        public Nullable<decimal> decZwp { get; set; }
        public Nullable<System.DateTime> dateZwp { get; set; }
        public Nullable<decimal> decPruefung { get; set; }
        public Nullable<System.DateTime> datePruefung { get; set; }
        public Nullable<System.DateTime> dateLetzte { get; set; }
        /// <summary>
        /// Each of the four rates pairs a string strRateNAm with a decimal? amount. The string is
        /// free text and is not parsed anywhere here.
        /// </summary>
        public string strRate1Am { get; set; }
        public Nullable<decimal> decRate1 { get; set; }
        public string strRate2Am { get; set; }
        public Nullable<decimal> decRate2 { get; set; }
        public string strRate3Am { get; set; }
        public Nullable<decimal> decRate3 { get; set; }
        public string strRate4Am { get; set; }
        public Nullable<decimal> decRate4 { get; set; }
        public Nullable<decimal> decRateMtl { get; set; }
        public Nullable<decimal> decUmsatz { get; set; }
        public string memoBemerkung1 { get; set; }
        public Nullable<int> lngNrKurs { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrFBInfo
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        /// <summary>
        /// Each bool? here has a matching DateTime? field, but they are set independently. A true
        /// flag with a null date, or a date with the flag false, are both accepted.
        /// </summary>
        public Nullable<bool> boolBehGen { get; set; }
        public Nullable<System.DateTime> dateBehGen { get; set; }
        public Nullable<bool> boolBehAbg { get; set; }
        public Nullable<System.DateTime> dateBehAbg { get; set; }
        public string memoBehGen { get; set; }
        public Nullable<bool> boolAbrGen { get; set; }
        public Nullable<System.DateTime> dateAbrGen { get; set; }
        public Nullable<bool> boolAbrAbg { get; set; }
        public Nullable<System.DateTime> dateAbrAbg { get; set; }
        public Nullable<bool> boolErw { get; set; }
        public Nullable<bool> boolKinder { get; set; }
        public Nullable<bool> boolAndere { get; set; }
        public Nullable<bool> boolErm { get; set; }
        public Nullable<bool> boolVers { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrFBKursBreak
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrKurs { get; set; }
        /// <summary>
        /// dateAnfang and dateEnde are non-nullable and read DateTime.MinValue when unset. Nothing
        /// orders them, so dateEnde - dateAnfang yields a negative TimeSpan if they are swapped.
        /// </summary>
        public System.DateTime dateAnfang { get; set; }
        public System.DateTime dateEnde { get; set; }
        public string memoBemerkung1 { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrFBKurse
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrBer1 { get; set; }
        /// <summary>
        /// lngNrBer2 is int? here but a required int in tblAdrFBFibu, so copying from here into
        /// that class needs .Value or a default.
        /// </summary>
        public Nullable<int> lngNrBer2 { get; set; }
        public string strJahr { get; set; }
        public string strJahrLaGeSo { get; set; }
        public Nullable<int> lngKursInfo { get; set; }
        /// <summary>
        /// The contract and break dates are all DateTime? and unrelated to each other here. A check
        /// such as dateBreak &gt; dateVertragBis returns false if either side is null.
        /// </summary>
        public Nullable<System.DateTime> dateVertragVon { get; set; }
        public Nullable<System.DateTime> dateVertragBis { get; set; }
        public Nullable<System.DateTime> dateBreak { get; set; }
        public Nullable<System.DateTime> dateVerlBis { get; set; }
        public string strVerNr { get; set; }
        public Nullable<int> lngStatus { get; set; }
        public Nullable<bool> boolWVAZ { get; set; }
        public Nullable<bool> boolWVRA { get; set; }
        public Nullable<bool> boolVer { get; set; }
        public Nullable<bool> boolZP { get; set; }
        public Nullable<bool> boolPr { get; set; }
        public Nullable<bool> boolPrAK { get; set; }
        public Nullable<System.DateTime> datePr { get; set; }
        public Nullable<int> intStunden { get; set; }
        public string memoBemerkung { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrFBPPTKJP
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        /// <summary>
        /// The properties repeat in groups that share a prefix (PPT1, PPT2, PPA, KPT1, KPT2, KPA).
        /// Each group has a bool? flag, a DateTime? and text fields, and only the PPT1 and KPT1
        /// groups also carry a Bis date.
        /// </summary>
        public Nullable<bool> boolPPT1 { get; set; }
        public Nullable<System.DateTime> datePPT1 { get; set; }
        public Nullable<System.DateTime> datePPT1Bis { get; set; }
        public Nullable<bool> boolPPT1VermListe { get; set; }
        public Nullable<bool> boolPPT1gek { get; set; }
        public Nullable<bool> boolPPT1Bef { get; set; }
        /// <summary>
        /// Each bool? flag that has a matching str field (Bef, Anl) is separate from it. Text can
        /// be present while its flag is false or null.
        /// </summary>
        public string strPPT1Bef { get; set; }
        public Nullable<bool> boolPPT1Anl { get; set; }
        public string strPPT1Anl { get; set; }
        public Nullable<bool> boolPPT2 { get; set; }
        public Nullable<System.DateTime> datePPT2 { get; set; }
        public Nullable<bool> boolPPT2VermListe { get; set; }
        public Nullable<bool> boolPPT2gek { get; set; }
        public Nullable<bool> boolPPT2Anl { get; set; }
        public string strPPT2Anl { get; set; }
        public Nullable<bool> boolPPA { get; set; }
        public Nullable<System.DateTime> datePPA { get; set; }
        public Nullable<bool> boolPPAVermListe { get; set; }
        public Nullable<bool> boolPPAgek { get; set; }
        public Nullable<bool> boolPPAAnl { get; set; }
        public string strPPAAnl { get; set; }
        public Nullable<bool> boolPPTLAGESO { get; set; }
        public string memoPPT { get; set; }
        public Nullable<bool> boolKPT1 { get; set; }
        public Nullable<System.DateTime> dateKPT1 { get; set; }
        public Nullable<System.DateTime> dateKPT1Bis { get; set; }
        public Nullable<bool> boolKPT1VermListe { get; set; }
        public Nullable<bool> boolKPT1gek { get; set; }
        public Nullable<bool> boolKPT1Bef { get; set; }
        public string strKPT1Bef { get; set; }
        public Nullable<bool> boolKPT1Anl { get; set; }
        public string strKPT1Anl { get; set; }
        public Nullable<bool> boolKPT2 { get; set; }
        public Nullable<System.DateTime> dateKPT2 { get; set; }
        public Nullable<bool> boolKPT2VermListe { get; set; }
        public Nullable<bool> boolKPT2gek { get; set; }
        public Nullable<bool> boolKPT2Anl { get; set; }
        public string strKPT2Anl { get; set; }
        public Nullable<bool> boolKPA { get; set; }
        public Nullable<System.DateTime> dateKPA { get; set; }
        public Nullable<bool> boolKPAVermListe { get; set; }
        public Nullable<bool> boolKPAgek { get; set; }
        public Nullable<bool> boolKPAAnl { get; set; }
        public string strKPAAnl { get; set; }
        public Nullable<bool> boolKJPLAGESO { get; set; }
        public string memoKJP { get; set; }
        /// <summary>
        /// The FA group has no date field, unlike the groups above. It holds only flags, strFABef
        /// and memoFA.
        /// </summary>
        public Nullable<bool> boolFAWB { get; set; }
        public string strFABef { get; set; }
        public Nullable<bool> boolFAKam { get; set; }
        public Nullable<bool> boolFAgek { get; set; }
        public Nullable<bool> boolFAKoop { get; set; }
        public string memoFA { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrFBPrkt
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrPrktAdr { get; set; }
        public Nullable<bool> boolKoopPPT { get; set; }
        public Nullable<bool> boolKoopKJP { get; set; }
        public string strPT { get; set; }
        /// <summary>
        /// dateVon &lt; dateBis is false when either date is null, so a range check cannot tell an
        /// unset date from a reversed range.
        /// </summary>
        public Nullable<System.DateTime> dateVon { get; set; }
        public Nullable<System.DateTime> dateBis { get; set; }
        /// <summary>
        /// intStd is int?, while strJahr is a string, so both need conversion before they can be
        /// combined with each other.
        /// </summary>
        public Nullable<int> intStd { get; set; }
        public string strJahr { get; set; }
        public Nullable<bool> boolGen { get; set; }
        public Nullable<bool> boolAbs { get; set; }
        public string memoBemerkung { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrFBSup
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public Nullable<int> lngNrBer1 { get; set; }
        public Nullable<int> lngNrBer2 { get; set; }
        public Nullable<int> lngNrMC { get; set; }
        /// <summary>
        /// byteAnzahl is declared int, not byte, so it holds the full int range including negative
        /// values, and an unset instance reads 0. tblAdrFBSupEinh uses the same declaration.
        /// </summary>
        public int byteAnzahl { get; set; }
        public string memoBemerkung { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrFBSupEinh
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// lngNrSup is a plain int. Any relation to a tblAdrFBSup instance depends only on callers
        /// storing matching values.
        /// </summary>
        public int lngNrSup { get; set; }
        public Nullable<System.DateTime> dateDatum { get; set; }
        public string strKategorie { get; set; }
        public Nullable<int> lngNrMCEinh { get; set; }
        public int byteAnzahl { get; set; }
        public string strRESV { get; set; }
        public string strREIVB { get; set; }
        public string memoBemerkung { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrFBTerm
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrBer1 { get; set; }
        public int lngNrTerm { get; set; }
        public Nullable<bool> boolRE { get; set; }
        public Nullable<int> lngNrRE { get; set; }
        public Nullable<bool> boolLZ { get; set; }
        /// <summary>
        /// decPreis is decimal? and is stored beside boolRE and lngNrRE without any link to them. A
        /// null price adds as null in lifted sums.
        /// </summary>
        public Nullable<decimal> decPreis { get; set; }
        public Nullable<bool> boolBer { get; set; }
        public Nullable<bool> boolAnw { get; set; }
        public string memoBemerkung1 { get; set; }
        public Nullable<bool> boolWL { get; set; }
        public Nullable<System.DateTime> dateWL { get; set; }
        public Nullable<bool> boolAbw { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrGespInfo
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        /// <summary>
        /// The memo is an unbounded string property, and an unset memo is null.
        /// </summary>
        public string memoBemerkung1 { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrNetz
    {
        /// <summary>
        /// This class and tblAdrZert have no SSMA_TimeStamp, so code that reads that property on
        /// every entity type cannot include them.
        /// </summary>
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrNetzwerk { get; set; }
        public string strName { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrZert
    {
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrZert { get; set; }
        /// <summary>
        /// Both dates are DateTime? and independent. dateDatum2 - dateDatum1 gives a TimeSpan?,
        /// which is null if either date is unset.
        /// </summary>
        public Nullable<System.DateTime> dateDatum1 { get; set; }
        public Nullable<System.DateTime> dateDatum2 { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrZugang
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        public int lngRubrik { get; set; }
        public string hypWeb { get; set; }
        /// <summary>
        /// The four strText/strInhalt pairs are separate properties, not a collection. Code that
        /// walks them must name each of the eight properties, and any of them may be null.
        /// </summary>
        public string strText1 { get; set; }
        public string strInhalt1 { get; set; }
        public string strText2 { get; set; }
        public string strInhalt2 { get; set; }
        public string strText3 { get; set; }
        public string strInhalt3 { get; set; }
        public string strText4 { get; set; }
        public string strInhalt4 { get; set; }
        public string strPW { get; set; }
        public string memoBemerkung1 { get; set; }
        public Nullable<int> lngUserAngelegt { get; set; }
        /// <summary>
        /// boolPriv is three-state, so code that checks `== true` before hiding a row shows rows
        /// where it is null.
        /// </summary>
        public Nullable<bool> boolPriv { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAdrZuord
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrAdr { get; set; }
        /// <summary>
        /// Both links are required ints, and nothing prevents lngNrAdrZuordnung from equalling
        /// lngNrAdr or the same pair from repeating.
        /// </summary>
        public int lngNrAdrZuordnung { get; set; }
        public string memoBemerkung1 { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAkt_Ank
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// dateDatum is a non-nullable DateTime, so an unset instance carries DateTime.MinValue.
        /// The three links are also non-nullable and read 0 until assigned.
        /// </summary>
        public System.DateTime dateDatum { get; set; }
        public string strTel { get; set; }
        public int lngNrAdr { get; set; }
        public int lngNrAdrAP { get; set; }
        public int lngUser { get; set; }
    }
}

namespace CalreVio
{
    public partial class tblAkt_Timer
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// The time fields match tblAdrAkt's in name and type (int?, DateTime?, TimeSpan?), so
        /// values copy between the two classes without conversion.
        /// </summary>
        public Nullable<int> lngUser { get; set; }
        public Nullable<System.DateTime> dateADatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.TimeSpan> dateDauer { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public string strBetreff { get; set; }
    }
}
