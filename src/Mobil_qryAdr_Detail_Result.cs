/*
 * Holds one row of the mobile address-detail result as a plain data object with public get/set
 * properties and no logic. It is a partial class, so further members can live in another part. Its
 * properties match Mobil_qryAdr_Liste_Result name for name and type for type, so values can be
 * copied between the two one to one.
 */
namespace CalreVio
{
    using System;

    /// <summary>
    /// Address detail row for the mobile view: the columns of tblAdr.
    /// </summary>
    public partial class Mobil_qryAdr_Detail_Result
    {
        /// <summary>
        /// cntNr is the only property here that cannot hold null, so a row always carries a number,
        /// 0 if none was set.
        /// </summary>
        public int cntNr { get; set; }
        /// <summary>
        /// The date columns are Nullable&lt;DateTime&gt;, so a row read with an empty date holds
        /// null here rather than DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> dateAng { get; set; }
        public Nullable<System.DateTime> dateAend { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; flags have three states: true, false, and null for an empty column;
        /// a test such as == true is false for null.
        /// </summary>
        public Nullable<bool> boolFBTLN { get; set; }
        public Nullable<bool> boolGesp { get; set; }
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
        public Nullable<System.DateTime> dateGebDatum { get; set; }
        public string strGebOrt { get; set; }
        /// <summary>
        /// Nullable&lt;short&gt; limits intKmEntf to -32768..32767, a narrower range than the
        /// Nullable&lt;int&gt; columns.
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
