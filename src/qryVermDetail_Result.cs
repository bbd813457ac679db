/*
 * Holds one fully expanded row in which the same block of fields repeats for five parties, each
 * marked by a prefix: AG, AGBel, Sped, AN and ANAbl. Each block starts with a nullable number,
 * three name lines and four street strings. Most blocks add prices, weights, stored totals and
 * MwSt values, and each price and weight is paired with a separate unit string. After these
 * blocks, properties without a type prefix repeat contact strings per party. Every member is a
 * plain auto-property, so no value is computed from another.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryVermDetail_Result
    {
        /// <summary>
        /// A byte array, so == compares references. Checking whether two rows carry the same value
        /// needs a byte-by-byte comparison such as SequenceEqual.
        /// </summary>
        public byte[] SSMA_TimeStamp { get; set; }
        /// <summary>
        /// This is the only value-type property that is not nullable, so a new instance holds 0
        /// here while every other number, date and flag holds null.
        /// </summary>
        public int cntNr { get; set; }
        public Nullable<int> lngStatus { get; set; }
        /// <summary>
        /// strKW is a string while dateKW is a DateTime?, and nothing here keeps the two
        /// consistent, so either may be set or null on its own.
        /// </summary>
        public string strKW { get; set; }
        public Nullable<System.DateTime> dateKW { get; set; }
        public string strAVVNr { get; set; }
        public string strAVV { get; set; }
        public string strAVVKD { get; set; }
        public Nullable<int> intDispoNr { get; set; }
        /// <summary>
        /// This starts the AG block: a nullable number, three name lines and four street strings.
        /// The AGBel, Sped, AN and ANAbl blocks below repeat this layout.
        /// </summary>
        public Nullable<int> lngNrAG { get; set; }
        public string strAGNameA { get; set; }
        public string strAGNameB { get; set; }
        public string strAGNameC { get; set; }
        public string strAGStrasse { get; set; }
        public string strAGStrasseLand { get; set; }
        public string strAGStrassePLZ { get; set; }
        public string strAGStrasseOrt { get; set; }
        /// <summary>
        /// The AGBel block has the same name and street layout as the AG block, followed by a pair
        /// of nullable dates.
        /// </summary>
        public Nullable<int> lngNrAGBel { get; set; }
        public string strAGBelNameA { get; set; }
        public string strAGBelNameB { get; set; }
        public string strAGBelNameC { get; set; }
        public string strAGBelStrasse { get; set; }
        public string strAGBelStrasseLand { get; set; }
        public string strAGBelStrassePLZ { get; set; }
        public string strAGBelStrasseOrt { get; set; }
        /// <summary>
        /// dateAGBelAbhA and dateAGBelAbhE are independent DateTime? values, and nothing here
        /// checks that the first comes before the second.
        /// </summary>
        public Nullable<System.DateTime> dateAGBelAbhA { get; set; }
        public Nullable<System.DateTime> dateAGBelAbhE { get; set; }
        /// <summary>
        /// The weight is a decimal? with its unit in a separate string, and the price below is
        /// paired the same way, so a number alone does not carry its unit.
        /// </summary>
        public Nullable<decimal> decAGGew { get; set; }
        public string strAGGewEinh { get; set; }
        public Nullable<decimal> decAGPreis { get; set; }
        public string strAGPreisEinh { get; set; }
        /// <summary>
        /// decAGSumme, decAGSummePos and decAGSummePosMwSt are separate stored values. Code that
        /// changes one must update the others itself.
        /// </summary>
        public Nullable<decimal> decAGSumme { get; set; }
        public Nullable<decimal> decAGSummePos { get; set; }
        public Nullable<decimal> decAGSummePosMwSt { get; set; }
        /// <summary>
        /// lngAGMwSt is an int? while decAGMwStBetrag below is a decimal?, so the two are held in
        /// different numeric types.
        /// </summary>
        public Nullable<int> lngAGMwSt { get; set; }
        public Nullable<decimal> decAGMwStBetrag { get; set; }
        public string strAGRENr { get; set; }
        public Nullable<System.DateTime> dateAGRE { get; set; }
        /// <summary>
        /// A three-state flag that should be tested with == true or GetValueOrDefault(), so that
        /// null is not read as false.
        /// </summary>
        public Nullable<bool> boolAGBer { get; set; }
        public string strAGBelegNr { get; set; }
        public string memoAGDetBemerkung { get; set; }
        /// <summary>
        /// The Sped block follows the same name and street layout. It adds boolSpedVerk and
        /// dateSpedVerk, a nullable flag and a nullable date that nothing here ties together.
        /// </summary>
        public Nullable<int> lngNrSped { get; set; }
        public Nullable<bool> boolSpedVerk { get; set; }
        public string strSpedNameA { get; set; }
        public string strSpedNameB { get; set; }
        public string strSpedNameC { get; set; }
        public string strSpedStrasse { get; set; }
        public string strSpedStrasseLand { get; set; }
        public string strSpedStrassePLZ { get; set; }
        public string strSpedStrasseOrt { get; set; }
        public Nullable<System.DateTime> dateSpedVerk { get; set; }
        public Nullable<decimal> decSpedPreis { get; set; }
        public string strSpedPreisEinh { get; set; }
        public Nullable<decimal> decSpedGew { get; set; }
        public string strSpedGewEinh { get; set; }
        /// <summary>
        /// lngSpedScheinAG and lngSpedScheinAN are int? values, while ScheinNrAG and ScheinNrAN at
        /// the end of the class are strings. Moving a value between them needs a conversion that
        /// handles null.
        /// </summary>
        public Nullable<int> lngSpedScheinAG { get; set; }
        public Nullable<int> lngSpedScheinAN { get; set; }
        /// <summary>
        /// Like the AG block, the Sped block holds three stored decimal totals followed by an int?
        /// and a decimal? pair, none derived from another.
        /// </summary>
        public Nullable<decimal> decSpedSumme { get; set; }
        public Nullable<decimal> decSpedSummePos { get; set; }
        public Nullable<decimal> decSpedSummePosMwSt { get; set; }
        public Nullable<int> lngSpedMwSt { get; set; }
        public Nullable<decimal> decSpedMwStBetrag { get; set; }
        public string strSpedRENr { get; set; }
        public string memoSpedDetBemerkung { get; set; }
        /// <summary>
        /// The AN block is laid out like the AG block, except that the price comes before the
        /// weight.
        /// </summary>
        public Nullable<int> lngNrAN { get; set; }
        public string strANNameA { get; set; }
        public string strANNameB { get; set; }
        public string strANNameC { get; set; }
        public string strANStrasse { get; set; }
        public string strANStrasseLand { get; set; }
        public string strANStrassePLZ { get; set; }
        public string strANStrasseOrt { get; set; }
        /// <summary>
        /// The ANAbl block mirrors the AGBel block, including a pair of nullable dates.
        /// </summary>
        public Nullable<int> lngNrANAbl { get; set; }
        public string strANAblNameA { get; set; }
        public string strANAblNameB { get; set; }
        public string strANAblNameC { get; set; }
        public string strANAblStrasse { get; set; }
        public string strANAblStrasseLand { get; set; }
        public string strANAblStrassePLZ { get; set; }
        public string strANAblStrasseOrt { get; set; }
        /// <summary>
        /// dateANAblLiefA and dateANAblLiefE are independent, and nothing here enforces their
        /// order.
        /// </summary>
        public Nullable<System.DateTime> dateANAblLiefA { get; set; }
        public Nullable<System.DateTime> dateANAblLiefE { get; set; }
        public Nullable<decimal> decANPreis { get; set; }
        public string strANPreisEinh { get; set; }
        public Nullable<decimal> decANGew { get; set; }
        public string strANGewEinh { get; set; }
        /// <summary>
        /// These AN totals are stored like the AG and Sped totals, so a change to one does not
        /// update the others.
        /// </summary>
        public Nullable<decimal> decANSumme { get; set; }
        public Nullable<decimal> decANSummePos { get; set; }
        public Nullable<decimal> decANSummePosMwSt { get; set; }
        public Nullable<int> lngANMwSt { get; set; }
        public Nullable<decimal> decANMwStBetrag { get; set; }
        public string strANRENr { get; set; }
        public Nullable<bool> boolANBer { get; set; }
        public Nullable<System.DateTime> dateANRE { get; set; }
        public string strANBelegNr { get; set; }
        public string memoANDetBemerkung { get; set; }
        /// <summary>
        /// boolArchiv, boolStorno and boolCopy are independent three-state flags, so any
        /// combination is possible, including all null.
        /// </summary>
        public Nullable<bool> boolArchiv { get; set; }
        public Nullable<bool> boolStorno { get; set; }
        public Nullable<bool> boolCopy { get; set; }
        public Nullable<int> intInfo { get; set; }
        public string memoDetBemerkung { get; set; }
        /// <summary>
        /// boolGoBD is another nullable flag, separate from the three above.
        /// </summary>
        public Nullable<bool> boolGoBD { get; set; }
        /// <summary>
        /// From here on, each party prefix repeats a group of strings: MC, Vorname, Nachname, three
        /// TelBesch and Tel pairs, EMail1 and Bem2. That makes 11 strings for AG, Sped and AN.
        /// </summary>
        public string AGMC { get; set; }
        public string AGVorname { get; set; }
        public string AGNachname { get; set; }
        public string AGTel1Besch { get; set; }
        public string AGTel1 { get; set; }
        public string AGTel2Besch { get; set; }
        public string AGTel2 { get; set; }
        public string AGTel3Besch { get; set; }
        public string AGTel3 { get; set; }
        public string AGEMail1 { get; set; }
        public string AGBem2 { get; set; }
        /// <summary>
        /// The AGBel group has 12 strings, one more than the AG group, because of AGBelOeffnZeit.
        /// </summary>
        public string AGBelMC { get; set; }
        public string AGBelVorname { get; set; }
        public string AGBelNachname { get; set; }
        public string AGBelTel1Besch { get; set; }
        public string AGBelTel1 { get; set; }
        public string AGBelTel2Besch { get; set; }
        public string AGBelTel2 { get; set; }
        public string AGBelTel3Besch { get; set; }
        public string AGBelTel3 { get; set; }
        public string AGBelEMail1 { get; set; }
        public string AGBelOeffnZeit { get; set; }
        public string AGBelBem2 { get; set; }
        /// <summary>
        /// The Sped contact group has the same 11 strings as the AG group.
        /// </summary>
        public string SpedMC { get; set; }
        public string SpedVorname { get; set; }
        public string SpedNachname { get; set; }
        public string SpedTel1Besch { get; set; }
        public string SpedTel1 { get; set; }
        public string SpedTel2Besch { get; set; }
        public string SpedTel2 { get; set; }
        public string SpedTel3Besch { get; set; }
        public string SpedTel3 { get; set; }
        public string SpedEMail1 { get; set; }
        public string SpedBem2 { get; set; }
        /// <summary>
        /// The AN contact group has the same 11 strings as the AG group.
        /// </summary>
        public string ANMC { get; set; }
        public string ANVorname { get; set; }
        public string ANNachname { get; set; }
        public string ANTel1Besch { get; set; }
        public string ANTel1 { get; set; }
        public string ANTel2Besch { get; set; }
        public string ANTel2 { get; set; }
        public string ANTel3Besch { get; set; }
        public string ANTel3 { get; set; }
        public string ANEMail1 { get; set; }
        public string ANBem2 { get; set; }
        /// <summary>
        /// Like the AGBel group, the ANAbl group has 12 strings, including ANAblOeffnZeit.
        /// </summary>
        public string ANAblMC { get; set; }
        public string ANAblVorname { get; set; }
        public string ANAblNachname { get; set; }
        public string ANAblTel1Besch { get; set; }
        public string ANAblTel1 { get; set; }
        public string ANAblTel2Besch { get; set; }
        public string ANAblTel2 { get; set; }
        public string ANAblTel3Besch { get; set; }
        public string ANAblTel3 { get; set; }
        public string ANAblEMail1 { get; set; }
        public string ANAblOeffnZeit { get; set; }
        public string ANAblBem2 { get; set; }
        /// <summary>
        /// These two are strings, unlike the int? lngSpedScheinAG and lngSpedScheinAN above.
        /// </summary>
        public string ScheinNrAG { get; set; }
        public string ScheinNrAN { get; set; }
    }
}
