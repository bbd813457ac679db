/*
 * Holds one row of person data as settable auto-properties with no logic. Because the class is
 * partial, other members may be declared in another part of it. A new instance starts with cntNr
 * at 0 and every other property at null.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammPers_Result
    {
        /// <summary>
        /// A byte array, so == between two rows compares references, not contents; comparing the
        /// values needs a byte-by-byte check such as SequenceEqual.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
        /// <summary>
        /// This is the only non-nullable value-type property here, so it reads 0, not null, when
        /// unset.
        /// </summary>
        public int cntNr { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; has three states, so null must be handled apart from false, for
        /// example with GetValueOrDefault() or == true.
        /// </summary>
        public Nullable<bool> boolVertreter { get; set; }
        public Nullable<bool> boolZugriff { get; set; }
        public string strKuerzel { get; set; }
        public string strPassword { get; set; }
        public string strPersNr { get; set; }
        public string strMatchcode { get; set; }
        public string strNachname { get; set; }
        public string strVorname { get; set; }
        public string strNachnameGeb { get; set; }
        public string strStrasse { get; set; }
        public string strStrasseLand { get; set; }
        public string strStrassePLZ { get; set; }
        public string strStrasseOrt { get; set; }
        public string strTel1 { get; set; }
        public string strTel2 { get; set; }
        public string strEmail1 { get; set; }
        public string strTaetigkeit { get; set; }
        public string strAbteilung { get; set; }
        public string strBerufsbezeichnung { get; set; }
        /// <summary>
        /// A nullable date whose HasValue is false when no date is present.
        /// </summary>
        public Nullable<System.DateTime> dateGebDatum { get; set; }
        public string strGebOrt { get; set; }
        public string memoZusatz { get; set; }
        public string memoEmailFuss { get; set; }
        public string memoBemerkung1 { get; set; }
        public string strPfadBild { get; set; }
        public string memoToDo { get; set; }
    }
}
