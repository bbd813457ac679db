/*
 * Carries one full row that joins the record's own numbers, dates, flags and texts with address
 * and contact strings and a set of repeat settings, all as plain auto-properties with no logic or
 * validation. Nothing in the class ties related members together, so any consistency between a
 * flag and its count, or between a number and the strings that go with it, is kept only by the
 * code that fills or reads the object. Only cntNr and lngNrGrp are non-nullable value types; every
 * other value type is nullable and reads null when unset.
 */
using System;

namespace CalreVio
{
    public class qryAkt_Result
    {
        /// <summary>
        /// SSMA_TimeStamp is a byte array, so it is null when never set and is compared by
        /// reference, not by content, unless the reader compares the bytes.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public Nullable<int> lngNrAdr { get; set; }
        public Nullable<int> lngNrAdrAP { get; set; }
        public Nullable<int> lngUser { get; set; }
        public Nullable<int> lngKontaktart { get; set; }
        public Nullable<System.DateTime> dateADatum { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        /// <summary>
        /// dateDauer is a TimeSpan? placed between dateAZeit and dateEZeit, which are DateTime?;
        /// the class does not check that the three agree.
        /// </summary>
        public Nullable<System.TimeSpan> dateDauer { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public Nullable<System.TimeSpan> datePause { get; set; }
        /// <summary>
        /// Each of the many Nullable&lt;bool&gt; members can be null, false or true, so a test
        /// written as x == true treats null as false, while a cast to bool on null throws.
        /// </summary>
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
        public Nullable<int> intKmEntf { get; set; }
        public string strEntryID { get; set; }
        public Nullable<byte> byteEntryIDInfo { get; set; }
        public string strEMail1 { get; set; }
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
        public string strKuerzel { get; set; }
        public string strProjekt { get; set; }
        /// <summary>
        /// lngNrGrp is a plain int and reads 0 when unset, while lngGrp above is nullable; the two
        /// are separate members, and nothing here keeps them equal.
        /// </summary>
        public int lngNrGrp { get; set; }
        /// <summary>
        /// NrAdresse is nullable and stands apart from lngNrAdr; a row can carry a value in one and
        /// null in the other.
        /// </summary>
        public Nullable<int> NrAdresse { get; set; }
        public string strMatchcode { get; set; }
        public string strNameABesch { get; set; }
        public string strNameA { get; set; }
        public string strNameBBesch { get; set; }
        public string strNameB { get; set; }
        public string strNameCBesch { get; set; }
        public string strNameC { get; set; }
        public string strAnrede { get; set; }
        public string strTitel { get; set; }
        public string strVorname { get; set; }
        public string strNachname { get; set; }
        public string strStrasse { get; set; }
        public string strStrasseLand { get; set; }
        public string strStrassePLZ { get; set; }
        public string strStrasseOrt { get; set; }
        public string strTel1Besch { get; set; }
        public string strTel1 { get; set; }
        public string strTel2Besch { get; set; }
        public string strTel2 { get; set; }
        public string strTel3Besch { get; set; }
        public string strTel3 { get; set; }
        public string EmailAdr { get; set; }
        public Nullable<int> KmVorgabe { get; set; }
        public string strKreditNr { get; set; }
        /// <summary>
        /// The repeat settings from here down pair each bool? with an int? count (Tgl, TglJeden,
        /// Woche, Mtl, Jahr, EndeAnz) and end with two optional dates. The class does not make the
        /// flags exclusive or require a count when its flag is true.
        /// </summary>
        public Nullable<bool> boolTgl { get; set; }
        public Nullable<bool> boolTglJeden { get; set; }
        public Nullable<int> intTglJeden { get; set; }
        public Nullable<bool> boolWoche { get; set; }
        public Nullable<int> intWocheJeden { get; set; }
        /// <summary>
        /// The seven boolWocheMo to boolWocheSo flags are independent, so any mix, including all
        /// null, can be stored.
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
        /// boolEndeAnz with intEndeAnz and boolEndeDatum with dateEDatumWdh are two separate pairs,
        /// and both may be true at once since nothing here prevents it.
        /// </summary>
        public Nullable<bool> boolEndeAnz { get; set; }
        public Nullable<int> intEndeAnz { get; set; }
        public Nullable<bool> boolEndeDatum { get; set; }
        public Nullable<System.DateTime> dateEDatumWdh { get; set; }
        public Nullable<System.DateTime> dateADatumWdh { get; set; }
    }
}
