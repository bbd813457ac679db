/*
 * Carries one result row of per-user flags: a key, an optional lngUser, a byte-array timestamp and
 * 106 independent bool? members grouped by prefix, such as boolAdr…, boolAkt…, boolStamm…,
 * boolFakt…, boolGlobal… and boolProt…. The members are plain auto-properties with no logic, so no
 * flag implies another, and boolAdrAdd can be true while boolAdr is false. Several groups are not
 * contiguous: boolFaktVE, boolAdrGebInfo, boolGlobalArch, boolAdrDSGVO and boolStammDSGVO are
 * declared near the end, not beside their prefix group.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammPersZugriff_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// lngUser has the same int? type as lngUser in qryStammPersZugriffModule_Result. In both,
        /// a null value needs handling before comparison.
        /// </summary>
        public Nullable<int> lngUser { get; set; }
        /// <summary>
        /// The boolAdr… group runs from here through boolAdrZertListe. Take a row with boolAdr =
        /// true and boolAdrAdd = null: boolAdrAdd == true is false, while boolAdrAdd.Value throws.
        /// </summary>
        public Nullable<bool> boolAdr { get; set; }
        public Nullable<bool> boolAdrAdd { get; set; }
        public Nullable<bool> boolAdrEdit { get; set; }
        public Nullable<bool> boolAdrDel { get; set; }
        public Nullable<bool> boolAdrUFAdd { get; set; }
        public Nullable<bool> boolAdrUFEdit { get; set; }
        public Nullable<bool> boolAdrUFDel { get; set; }
        /// <summary>
        /// boolAdrArchiv and boolAdrArch, four lines apart, are two distinct members; reading one
        /// gives no value for the other.
        /// </summary>
        public Nullable<bool> boolAdrArchiv { get; set; }
        public Nullable<bool> boolAdrAdrArt { get; set; }
        public Nullable<bool> boolAdrAkt { get; set; }
        public Nullable<bool> boolAdrAP { get; set; }
        public Nullable<bool> boolAdrArch { get; set; }
        public Nullable<bool> boolAdrBank { get; set; }
        public Nullable<bool> boolAdrBem { get; set; }
        public Nullable<bool> boolAdrDatei { get; set; }
        public Nullable<bool> boolAdrLeih { get; set; }
        public Nullable<bool> boolAdrNetz { get; set; }
        public Nullable<bool> boolAdrProj { get; set; }
        public Nullable<bool> boolAdrZert { get; set; }
        public Nullable<bool> boolAdrZugang { get; set; }
        public Nullable<bool> boolAdrZuord { get; set; }
        public Nullable<bool> boolAdrDup { get; set; }
        public Nullable<bool> boolAdrGesp { get; set; }
        /// <summary>
        /// boolAdrGespInfo sits next to boolAdrGesp, whereas boolAdrGebInfo is declared far below
        /// boolAdrGeb.
        /// </summary>
        public Nullable<bool> boolAdrGespInfo { get; set; }
        public Nullable<bool> boolAdrGeb { get; set; }
        public Nullable<bool> boolAdrListeAusw { get; set; }
        public Nullable<bool> boolAdrUeber { get; set; }
        public Nullable<bool> boolAdrZertListe { get; set; }
        /// <summary>
        /// The boolAkt… group runs from here through boolAktWV.
        /// </summary>
        public Nullable<bool> boolAkt { get; set; }
        public Nullable<bool> boolAktAdd { get; set; }
        public Nullable<bool> boolAktEdit { get; set; }
        public Nullable<bool> boolAktDel { get; set; }
        public Nullable<bool> boolAktEMail { get; set; }
        public Nullable<bool> boolAktFibu { get; set; }
        public Nullable<bool> boolAktMicro { get; set; }
        public Nullable<bool> boolAktOffen { get; set; }
        public Nullable<bool> boolAktProj { get; set; }
        public Nullable<bool> boolAktTel { get; set; }
        public Nullable<bool> boolAktTelAnk { get; set; }
        public Nullable<bool> boolAktTelListe { get; set; }
        public Nullable<bool> boolAktTimer { get; set; }
        public Nullable<bool> boolAktUeber { get; set; }
        public Nullable<bool> boolAktUeberUser { get; set; }
        public Nullable<bool> boolAktWord { get; set; }
        public Nullable<bool> boolAktWV { get; set; }
        /// <summary>
        /// The boolStamm… group runs from here through boolStammZugangRubrik, except
        /// boolStammDSGVO, which is declared last.
        /// </summary>
        public Nullable<bool> boolStammAdd { get; set; }
        public Nullable<bool> boolStammEdit { get; set; }
        public Nullable<bool> boolStammDel { get; set; }
        public Nullable<bool> boolStammLokal { get; set; }
        public Nullable<bool> boolStammZentral { get; set; }
        public Nullable<bool> boolStammAdrArt { get; set; }
        public Nullable<bool> boolStammAdrArtWechsel { get; set; }
        public Nullable<bool> boolStammAnreden { get; set; }
        public Nullable<bool> boolStammArtikel { get; set; }
        public Nullable<bool> boolStammArtikelDatei { get; set; }
        public Nullable<bool> boolStammArtikelAdrPreis { get; set; }
        public Nullable<bool> boolStammBLZ { get; set; }
        public Nullable<bool> boolStammEinheit { get; set; }
        public Nullable<bool> boolStammFakturaNrKreis { get; set; }
        public Nullable<bool> boolStammOrdner { get; set; }
        public Nullable<bool> boolStammGruppe { get; set; }
        public Nullable<bool> boolStammKontaktart { get; set; }
        public Nullable<bool> boolStammLand { get; set; }
        public Nullable<bool> boolStammMwSt { get; set; }
        public Nullable<bool> boolStammNetz { get; set; }
        public Nullable<bool> boolStammPers { get; set; }
        public Nullable<bool> boolStammPersAZeit { get; set; }
        public Nullable<bool> boolStammPersConfig { get; set; }
        public Nullable<bool> boolStammPersGruppe { get; set; }
        public Nullable<bool> boolStammPersStamm { get; set; }
        /// <summary>
        /// The names boolStammPersZugriff and boolStammPersZugriffModule echo this class and
        /// qryStammPersZugriffModule_Result, but nothing here links the flags to those types.
        /// </summary>
        public Nullable<bool> boolStammPersZugriff { get; set; }
        public Nullable<bool> boolStammPersZugriffModule { get; set; }
        public Nullable<bool> boolStammPersZuschlag { get; set; }
        public Nullable<bool> boolStammPLZOrt { get; set; }
        public Nullable<bool> boolStammProj1 { get; set; }
        public Nullable<bool> boolStammProj2 { get; set; }
        public Nullable<bool> boolStammProjBet { get; set; }
        public Nullable<bool> boolStammStatus { get; set; }
        public Nullable<bool> boolStammTextbau { get; set; }
        public Nullable<bool> boolStammVersandart { get; set; }
        public Nullable<bool> boolStammZahlart { get; set; }
        public Nullable<bool> boolStammZert { get; set; }
        public Nullable<bool> boolStammZugangRubrik { get; set; }
        /// <summary>
        /// The boolFakt… group is Add, Edit and Del, then AB, AG, GU and RE. boolFaktVE is declared
        /// later, after boolOrdner.
        /// </summary>
        public Nullable<bool> boolFaktAdd { get; set; }
        public Nullable<bool> boolFaktEdit { get; set; }
        public Nullable<bool> boolFaktDel { get; set; }
        public Nullable<bool> boolFaktAB { get; set; }
        public Nullable<bool> boolFaktAG { get; set; }
        public Nullable<bool> boolFaktGU { get; set; }
        public Nullable<bool> boolFaktRE { get; set; }
        /// <summary>
        /// The boolGlobal… group has three members here; a fourth, boolGlobalArch, is declared near
        /// the end.
        /// </summary>
        public Nullable<bool> boolGlobalImExport { get; set; }
        public Nullable<bool> boolGlobalUserAend { get; set; }
        public Nullable<bool> boolGlobalMaps { get; set; }
        public Nullable<bool> boolPersAllg { get; set; }
        public Nullable<bool> boolPersUeber { get; set; }
        /// <summary>
        /// The boolProt… group is the base flag plus Add, Edit, Del and Liste, in that order.
        /// </summary>
        public Nullable<bool> boolProt { get; set; }
        public Nullable<bool> boolProtAdd { get; set; }
        public Nullable<bool> boolProtEdit { get; set; }
        public Nullable<bool> boolProtDel { get; set; }
        public Nullable<bool> boolProtListe { get; set; }
        public Nullable<bool> boolOrdner { get; set; }
        /// <summary>
        /// boolFaktVE belongs by prefix to the boolFakt… group declared above.
        /// </summary>
        public Nullable<bool> boolFaktVE { get; set; }
        public Nullable<bool> boolAdrGebInfo { get; set; }
        public Nullable<bool> boolGlobalArch { get; set; }
        /// <summary>
        /// The last two members, boolAdrDSGVO and boolStammDSGVO, belong by prefix to the boolAdr…
        /// and boolStamm… groups.
        /// </summary>
        public Nullable<bool> boolAdrDSGVO { get; set; }
        public Nullable<bool> boolStammDSGVO { get; set; }
    }
}
