namespace CalreVio
{
    using System;

    #region Entities
    /// <summary>
    /// There are no comments for tblStammPersZugriff in the schema.
    /// </summary>
    public class tblStammPersZugriff
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            // This byte array is a reference, so code that keeps a copy of an entity shares the
            // same array unless it clones it. Comparing two of these arrays with == checks
            // identity, not contents.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            // A plain int, so a new instance holds 0 until it is assigned. Code that treats 0 as
            // "not yet stored" depends on this default.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngUser in the schema.
        /// </summary>
        public Nullable<int> lngUser
        {
            // Nullable, so a row can carry no user at all. Reading .Value without checking
            // HasValue throws InvalidOperationException when it is null.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdr in the schema.
        /// </summary>
        public Nullable<bool> boolAdr
        {
            // Every flag in this class is a three-state Nullable<bool>: true, false or null. A
            // check written as "== true" treats null like false. A check written as "!= false"
            // treats null like true. Keep that choice the same across all flags.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrAdd in the schema.
        /// </summary>
        public Nullable<bool> boolAdrAdd
        {
            // Like every other flag here, this is stored on its own. No property links it to the
            // base flag above, so any dependency between the two has to be enforced by calling
            // code.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrEdit in the schema.
        /// </summary>
        public Nullable<bool> boolAdrEdit
        {
            // For three-state flags, GetValueOrDefault() returns false when the value is null.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrDel in the schema.
        /// </summary>
        public Nullable<bool> boolAdrDel
        {
            // Negating a null Nullable<bool> with ! yields null, not true. Invert these flags only
            // after resolving null.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrUFAdd in the schema.
        /// </summary>
        public Nullable<bool> boolAdrUFAdd
        {
            // Combining two flags with & or | uses three-state logic. For example, null & false is
            // false, but null & true is null.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrUFEdit in the schema.
        /// </summary>
        public Nullable<bool> boolAdrUFEdit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrUFDel in the schema.
        /// </summary>
        public Nullable<bool> boolAdrUFDel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrArchiv in the schema.
        /// </summary>
        public Nullable<bool> boolAdrArchiv
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrAdrArt in the schema.
        /// </summary>
        public Nullable<bool> boolAdrAdrArt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrAkt in the schema.
        /// </summary>
        public Nullable<bool> boolAdrAkt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrAP in the schema.
        /// </summary>
        public Nullable<bool> boolAdrAP
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrArch in the schema.
        /// </summary>
        public Nullable<bool> boolAdrArch
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrBank in the schema.
        /// </summary>
        public Nullable<bool> boolAdrBank
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrBem in the schema.
        /// </summary>
        public Nullable<bool> boolAdrBem
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrDatei in the schema.
        /// </summary>
        public Nullable<bool> boolAdrDatei
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrLeih in the schema.
        /// </summary>
        public Nullable<bool> boolAdrLeih
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrNetz in the schema.
        /// </summary>
        public Nullable<bool> boolAdrNetz
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrProj in the schema.
        /// </summary>
        public Nullable<bool> boolAdrProj
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrZert in the schema.
        /// </summary>
        public Nullable<bool> boolAdrZert
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrZugang in the schema.
        /// </summary>
        public Nullable<bool> boolAdrZugang
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrZuord in the schema.
        /// </summary>
        public Nullable<bool> boolAdrZuord
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrDup in the schema.
        /// </summary>
        public Nullable<bool> boolAdrDup
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrGesp in the schema.
        /// </summary>
        public Nullable<bool> boolAdrGesp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrGespInfo in the schema.
        /// </summary>
        public Nullable<bool> boolAdrGespInfo
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrGeb in the schema.
        /// </summary>
        public Nullable<bool> boolAdrGeb
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrListeAusw in the schema.
        /// </summary>
        public Nullable<bool> boolAdrListeAusw
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrUeber in the schema.
        /// </summary>
        public Nullable<bool> boolAdrUeber
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrZertListe in the schema.
        /// </summary>
        public Nullable<bool> boolAdrZertListe
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAkt in the schema.
        /// </summary>
        public Nullable<bool> boolAkt
        {
            // This starts the next group of flags, which share the Akt prefix. They are
            // independent properties with the same null handling as the ones above.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktAdd in the schema.
        /// </summary>
        public Nullable<bool> boolAktAdd
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktEdit in the schema.
        /// </summary>
        public Nullable<bool> boolAktEdit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktDel in the schema.
        /// </summary>
        public Nullable<bool> boolAktDel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktEMail in the schema.
        /// </summary>
        public Nullable<bool> boolAktEMail
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktFibu in the schema.
        /// </summary>
        public Nullable<bool> boolAktFibu
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktMicro in the schema.
        /// </summary>
        public Nullable<bool> boolAktMicro
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktOffen in the schema.
        /// </summary>
        public Nullable<bool> boolAktOffen
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktProj in the schema.
        /// </summary>
        public Nullable<bool> boolAktProj
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktTel in the schema.
        /// </summary>
        public Nullable<bool> boolAktTel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktTelAnk in the schema.
        /// </summary>
        public Nullable<bool> boolAktTelAnk
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktTelListe in the schema.
        /// </summary>
        public Nullable<bool> boolAktTelListe
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktTimer in the schema.
        /// </summary>
        public Nullable<bool> boolAktTimer
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktUeber in the schema.
        /// </summary>
        public Nullable<bool> boolAktUeber
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktUeberUser in the schema.
        /// </summary>
        public Nullable<bool> boolAktUeberUser
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktWord in the schema.
        /// </summary>
        public Nullable<bool> boolAktWord
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAktWV in the schema.
        /// </summary>
        public Nullable<bool> boolAktWV
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammAdd in the schema.
        /// </summary>
        public Nullable<bool> boolStammAdd
        {
            // This starts the group of flags with the Stamm prefix. They are three-state and
            // unrelated at the type level.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammEdit in the schema.
        /// </summary>
        public Nullable<bool> boolStammEdit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammDel in the schema.
        /// </summary>
        public Nullable<bool> boolStammDel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammLokal in the schema.
        /// </summary>
        public Nullable<bool> boolStammLokal
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammZentral in the schema.
        /// </summary>
        public Nullable<bool> boolStammZentral
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammAdrArt in the schema.
        /// </summary>
        public Nullable<bool> boolStammAdrArt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammAdrArtWechsel in the schema.
        /// </summary>
        public Nullable<bool> boolStammAdrArtWechsel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammAnreden in the schema.
        /// </summary>
        public Nullable<bool> boolStammAnreden
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammArtikel in the schema.
        /// </summary>
        public Nullable<bool> boolStammArtikel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammArtikelDatei in the schema.
        /// </summary>
        public Nullable<bool> boolStammArtikelDatei
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammArtikelAdrPreis in the schema.
        /// </summary>
        public Nullable<bool> boolStammArtikelAdrPreis
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammBLZ in the schema.
        /// </summary>
        public Nullable<bool> boolStammBLZ
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammEinheit in the schema.
        /// </summary>
        public Nullable<bool> boolStammEinheit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammFakturaNrKreis in the schema.
        /// </summary>
        public Nullable<bool> boolStammFakturaNrKreis
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammOrdner in the schema.
        /// </summary>
        public Nullable<bool> boolStammOrdner
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammGruppe in the schema.
        /// </summary>
        public Nullable<bool> boolStammGruppe
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammKontaktart in the schema.
        /// </summary>
        public Nullable<bool> boolStammKontaktart
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammLand in the schema.
        /// </summary>
        public Nullable<bool> boolStammLand
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammMwSt in the schema.
        /// </summary>
        public Nullable<bool> boolStammMwSt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammNetz in the schema.
        /// </summary>
        public Nullable<bool> boolStammNetz
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammPers in the schema.
        /// </summary>
        public Nullable<bool> boolStammPers
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammPersAZeit in the schema.
        /// </summary>
        public Nullable<bool> boolStammPersAZeit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammPersConfig in the schema.
        /// </summary>
        public Nullable<bool> boolStammPersConfig
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammPersGruppe in the schema.
        /// </summary>
        public Nullable<bool> boolStammPersGruppe
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammPersStamm in the schema.
        /// </summary>
        public Nullable<bool> boolStammPersStamm
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammPersZugriff in the schema.
        /// </summary>
        public Nullable<bool> boolStammPersZugriff
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammPersZugriffModule in the schema.
        /// </summary>
        public Nullable<bool> boolStammPersZugriffModule
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammPersZuschlag in the schema.
        /// </summary>
        public Nullable<bool> boolStammPersZuschlag
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammPLZOrt in the schema.
        /// </summary>
        public Nullable<bool> boolStammPLZOrt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammProj1 in the schema.
        /// </summary>
        public Nullable<bool> boolStammProj1
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammProj2 in the schema.
        /// </summary>
        public Nullable<bool> boolStammProj2
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammProjBet in the schema.
        /// </summary>
        public Nullable<bool> boolStammProjBet
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammStatus in the schema.
        /// </summary>
        public Nullable<bool> boolStammStatus
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammTextbau in the schema.
        /// </summary>
        public Nullable<bool> boolStammTextbau
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammVersandart in the schema.
        /// </summary>
        public Nullable<bool> boolStammVersandart
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammZahlart in the schema.
        /// </summary>
        public Nullable<bool> boolStammZahlart
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammZert in the schema.
        /// </summary>
        public Nullable<bool> boolStammZert
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammZugangRubrik in the schema.
        /// </summary>
        public Nullable<bool> boolStammZugangRubrik
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFaktAdd in the schema.
        /// </summary>
        public Nullable<bool> boolFaktAdd
        {
            // This starts the group of flags with the Fakt prefix. They are three-state like the
            // rest.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFaktEdit in the schema.
        /// </summary>
        public Nullable<bool> boolFaktEdit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFaktDel in the schema.
        /// </summary>
        public Nullable<bool> boolFaktDel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFaktAB in the schema.
        /// </summary>
        public Nullable<bool> boolFaktAB
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFaktAG in the schema.
        /// </summary>
        public Nullable<bool> boolFaktAG
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFaktGU in the schema.
        /// </summary>
        public Nullable<bool> boolFaktGU
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFaktRE in the schema.
        /// </summary>
        public Nullable<bool> boolFaktRE
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolGlobalImExport in the schema.
        /// </summary>
        public Nullable<bool> boolGlobalImExport
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolGlobalUserAend in the schema.
        /// </summary>
        public Nullable<bool> boolGlobalUserAend
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolGlobalMaps in the schema.
        /// </summary>
        public Nullable<bool> boolGlobalMaps
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolPersAllg in the schema.
        /// </summary>
        public Nullable<bool> boolPersAllg
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolPersUeber in the schema.
        /// </summary>
        public Nullable<bool> boolPersUeber
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolProt in the schema.
        /// </summary>
        public Nullable<bool> boolProt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolProtAdd in the schema.
        /// </summary>
        public Nullable<bool> boolProtAdd
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolProtEdit in the schema.
        /// </summary>
        public Nullable<bool> boolProtEdit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolProtDel in the schema.
        /// </summary>
        public Nullable<bool> boolProtDel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolProtListe in the schema.
        /// </summary>
        public Nullable<bool> boolProtListe
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolOrdner in the schema.
        /// </summary>
        public Nullable<bool> boolOrdner
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFaktVE in the schema.
        /// </summary>
        public Nullable<bool> boolFaktVE
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrGebInfo in the schema.
        /// </summary>
        public Nullable<bool> boolAdrGebInfo
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolGlobalArch in the schema.
        /// </summary>
        public Nullable<bool> boolGlobalArch
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAdrDSGVO in the schema.
        /// </summary>
        public Nullable<bool> boolAdrDSGVO
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStammDSGVO in the schema.
        /// </summary>
        public Nullable<bool> boolStammDSGVO
        {
            // This is the last flag of the class. A new flag added below needs the same
            // Nullable<bool> handling as its siblings.
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammPersZugriffModule in the schema.
    /// </summary>
    public class tblStammPersZugriffModule
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            // This is a reference-type array here too. Setting it to null and reading .Length
            // throws NullReferenceException.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            // It defaults to 0 on a new instance, the same as the other classes' cntNr.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngUser in the schema.
        /// </summary>
        public Nullable<int> lngUser
        {
            // It may be null, so a filter by user must decide whether rows without a user are
            // included.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVerm in the schema.
        /// </summary>
        public Nullable<bool> boolVerm
        {
            // Every flag in this class is Nullable<bool>, so null is distinct from false. Decide
            // how null counts before granting or denying anything.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermAdd in the schema.
        /// </summary>
        public Nullable<bool> boolVermAdd
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermEdit in the schema.
        /// </summary>
        public Nullable<bool> boolVermEdit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermDel in the schema.
        /// </summary>
        public Nullable<bool> boolVermDel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermCopy in the schema.
        /// </summary>
        public Nullable<bool> boolVermCopy
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermAuftragListe in the schema.
        /// </summary>
        public Nullable<bool> boolVermAuftragListe
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermFakturaRE in the schema.
        /// </summary>
        public Nullable<bool> boolVermFakturaRE
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermScheine in the schema.
        /// </summary>
        public Nullable<bool> boolVermScheine
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermStammAdd in the schema.
        /// </summary>
        public Nullable<bool> boolVermStammAdd
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermStammEdit in the schema.
        /// </summary>
        public Nullable<bool> boolVermStammEdit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermStammDel in the schema.
        /// </summary>
        public Nullable<bool> boolVermStammDel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermStammArtikel in the schema.
        /// </summary>
        public Nullable<bool> boolVermStammArtikel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolVermStammFzgArt in the schema.
        /// </summary>
        public Nullable<bool> boolVermStammFzgArt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBAdr in the schema.
        /// </summary>
        public Nullable<bool> boolFBAdr
        {
            // This starts the flags with the FB prefix. Each one is independent and three-state.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBAdrUFAdd in the schema.
        /// </summary>
        public Nullable<bool> boolFBAdrUFAdd
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBAdrUFEdit in the schema.
        /// </summary>
        public Nullable<bool> boolFBAdrUFEdit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBAdrUFDel in the schema.
        /// </summary>
        public Nullable<bool> boolFBAdrUFDel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBAdrFibu in the schema.
        /// </summary>
        public Nullable<bool> boolFBAdrFibu
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBAdrKursBreak in the schema.
        /// </summary>
        public Nullable<bool> boolFBAdrKursBreak
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBAdrPPTKJP in the schema.
        /// </summary>
        public Nullable<bool> boolFBAdrPPTKJP
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBAdrPrkt in the schema.
        /// </summary>
        public Nullable<bool> boolFBAdrPrkt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBAdrPrktTln in the schema.
        /// </summary>
        public Nullable<bool> boolFBAdrPrktTln
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBAdrSup in the schema.
        /// </summary>
        public Nullable<bool> boolFBAdrSup
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBAdrTerm in the schema.
        /// </summary>
        public Nullable<bool> boolFBAdrTerm
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBFilter in the schema.
        /// </summary>
        public Nullable<bool> boolFBFilter
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBStammAdd in the schema.
        /// </summary>
        public Nullable<bool> boolFBStammAdd
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBStammEdit in the schema.
        /// </summary>
        public Nullable<bool> boolFBStammEdit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBStammDel in the schema.
        /// </summary>
        public Nullable<bool> boolFBStammDel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBStammBereich in the schema.
        /// </summary>
        public Nullable<bool> boolFBStammBereich
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBStammKalender in the schema.
        /// </summary>
        public Nullable<bool> boolFBStammKalender
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBStammKursInfo in the schema.
        /// </summary>
        public Nullable<bool> boolFBStammKursInfo
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBStammRaum in the schema.
        /// </summary>
        public Nullable<bool> boolFBStammRaum
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBStammStatusVertrag in the schema.
        /// </summary>
        public Nullable<bool> boolFBStammStatusVertrag
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBStammTerm in the schema.
        /// </summary>
        public Nullable<bool> boolFBStammTerm
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBStammTermTexte in the schema.
        /// </summary>
        public Nullable<bool> boolFBStammTermTexte
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBStammTermVer in the schema.
        /// </summary>
        public Nullable<bool> boolFBStammTermVer
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolLeihAdr in the schema.
        /// </summary>
        public Nullable<bool> boolLeihAdr
        {
            // This starts the flags with the Leih prefix. They follow the same three-state rule.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolLeihMahn in the schema.
        /// </summary>
        public Nullable<bool> boolLeihMahn
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolLeihListe in the schema.
        /// </summary>
        public Nullable<bool> boolLeihListe
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolLeihverkehr in the schema.
        /// </summary>
        public Nullable<bool> boolLeihverkehr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolLeihStammAdd in the schema.
        /// </summary>
        public Nullable<bool> boolLeihStammAdd
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolLeihStammEdit in the schema.
        /// </summary>
        public Nullable<bool> boolLeihStammEdit
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolLeihStammDel in the schema.
        /// </summary>
        public Nullable<bool> boolLeihStammDel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolLeihStammArtikel in the schema.
        /// </summary>
        public Nullable<bool> boolLeihStammArtikel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolLeihStammBereich in the schema.
        /// </summary>
        public Nullable<bool> boolLeihStammBereich
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolLeihStammHist in the schema.
        /// </summary>
        public Nullable<bool> boolLeihStammHist
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolFBMySQL in the schema.
        /// </summary>
        public Nullable<bool> boolFBMySQL
        {
            // This is the last flag in the class. It is three-state like the others.
            get;
            set;
        }
        #endregion
    
    }
    #endregion

    #region Entities
    /// <summary>
    /// There are no comments for tblStammPersZuschlag in the schema.
    /// </summary>
    public class tblStammPersZuschlag
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngUser in the schema.
        /// </summary>
        public Nullable<int> lngUser
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strJahrMonat in the schema.
        /// </summary>
        public string strJahrMonat
        {
            // This is held as free text, so no year or month format is enforced by the type.
            // Parsing it can fail on any string a caller stored, including null or empty.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoBemerkung1 in the schema.
        /// </summary>
        public string memoBemerkung1
        {
            // The text may be null. Check it before calling string methods on it.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decBetrag in the schema.
        /// </summary>
        public Nullable<decimal> decBetrag
        {
            // Nullable decimal. Arithmetic with a null operand yields null, so summing these with
            // + gives null if any single value is null. Use GetValueOrDefault() or ?? 0m to avoid
            // that.
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammPLZOrt in the schema.
    /// </summary>
    public class tblStammPLZOrt
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strCode in the schema.
        /// </summary>
        public string strCode
        {
            // Every text field here is a nullable string. Nothing in the type enforces length or
            // format.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strPLZ in the schema.
        /// </summary>
        public string strPLZ
        {
            // This is kept as a string, so leading zeros survive. Converting it to a number would
            // drop them, for example "01234" would become 1234.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strOrt in the schema.
        /// </summary>
        public string strOrt
        {
            // This can be null. String comparisons on it are case-sensitive unless a comparer is
            // given.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strBundesland in the schema.
        /// </summary>
        public string strBundesland
        {
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammProj1 in the schema.
    /// </summary>
    public class tblStammProj1
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strProjekt in the schema.
        /// </summary>
        public string strProjekt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strProjektNr in the schema.
        /// </summary>
        public string strProjektNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for dateDatumBis in the schema.
        /// </summary>
        public Nullable<System.DateTime> dateDatumBis
        {
            // Nullable DateTime, where null means no date is set. A DateTime that is set carries a
            // time part too, so comparisons against a date alone should use .Date.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strBetreff in the schema.
        /// </summary>
        public string strBetreff
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoBemerkung1 in the schema.
        /// </summary>
        public string memoBemerkung1
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolArchiv in the schema.
        /// </summary>
        public Nullable<bool> boolArchiv
        {
            // Three-state. A filter written as "boolArchiv == true" leaves out both false and null
            // rows.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngUser in the schema.
        /// </summary>
        public Nullable<int> lngUser
        {
            // It may be null, like the other user fields.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolPrivat in the schema.
        /// </summary>
        public Nullable<bool> boolPrivat
        {
            // Three-state. Code deciding visibility must choose how null is treated.
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammProj2 in the schema.
    /// </summary>
    public class tblStammProj2
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngProj1 in the schema.
        /// </summary>
        public int lngProj1
        {
            // A plain int, unlike most id-like fields here. It can't be null and defaults to 0 on
            // a new instance.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strKuerzel in the schema.
        /// </summary>
        public string strKuerzel
        {
            // Nullable text, so check it for null before trimming or comparing.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strTitel in the schema.
        /// </summary>
        public string strTitel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoBemerkung1 in the schema.
        /// </summary>
        public string memoBemerkung1
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolArchiv in the schema.
        /// </summary>
        public Nullable<bool> boolArchiv
        {
            // Three-state, the same as boolArchiv in tblStammProj1.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngUser in the schema.
        /// </summary>
        public Nullable<int> lngUser
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolPrivat in the schema.
        /// </summary>
        public Nullable<bool> boolPrivat
        {
            // Three-state, so null is neither true nor false.
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammStatus in the schema.
    /// </summary>
    public class tblStammStatus
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strTitel in the schema.
        /// </summary>
        public string strTitel
        {
            // Nullable text.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strColor in the schema.
        /// </summary>
        public string strColor
        {
            // A free-form string. The type does not check whether it holds a valid color, so
            // parsing it may fail.
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammTextbau in the schema.
    /// </summary>
    public class tblStammTextbau
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strKuerzel in the schema.
        /// </summary>
        public string strKuerzel
        {
            // Nullable text. Nothing here enforces uniqueness.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoText in the schema.
        /// </summary>
        public string memoText
        {
            // This can be long text or null.
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammVermFzgArt in the schema.
    /// </summary>
    public class tblStammVermFzgArt
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strTitel in the schema.
        /// </summary>
        public string strTitel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for intVolumen in the schema.
        /// </summary>
        public Nullable<int> intVolumen
        {
            // Nullable int. Null means no value, which is different from 0.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for intBrutto in the schema.
        /// </summary>
        public Nullable<int> intBrutto
        {
            // Nullable int, independent of the other weight fields.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for intTara in the schema.
        /// </summary>
        public Nullable<int> intTara
        {
            // Nullable int. Nothing here enforces any relation to intBrutto or intNetto, so
            // keeping them consistent falls to calling code.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for intNetto in the schema.
        /// </summary>
        public Nullable<int> intNetto
        {
            // Nullable int. If code derives it as intBrutto - intTara, a null in either operand
            // makes the result null. For example, 40 - 15 gives 25, but 40 - null gives null.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoBemerkung in the schema.
        /// </summary>
        public string memoBemerkung
        {
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammVersandart in the schema.
    /// </summary>
    public class tblStammVersandart
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strKuerzel in the schema.
        /// </summary>
        public string strKuerzel
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strTitel in the schema.
        /// </summary>
        public string strTitel
        {
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammZahlart in the schema.
    /// </summary>
    public class tblStammZahlart
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strText in the schema.
        /// </summary>
        public string strText
        {
            // Nullable text.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strKurztext in the schema.
        /// </summary>
        public string strKurztext
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strFibuKto in the schema.
        /// </summary>
        public string strFibuKto
        {
            // This is held as a string, so an account code keeps any leading zeros.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decSkonto in the schema.
        /// </summary>
        public Nullable<decimal> decSkonto
        {
            // Nullable decimal. A null discount is different from 0m, and using it in arithmetic
            // makes the result null.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for byteSkontoTage in the schema.
        /// </summary>
        public Nullable<byte> byteSkontoTage
        {
            // Nullable byte, so when set its range is 0 to 255. Casting a larger int into it wraps
            // in an unchecked context, for example 300 becomes 44, and throws OverflowException in
            // a checked one.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for byteNettoTage in the schema.
        /// </summary>
        public Nullable<byte> byteNettoTage
        {
            // This has the same 0 to 255 range and null rule as byteSkontoTage. Adding it to a
            // DateTime needs a conversion to double, as in AddDays((double)value).
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammZentral in the schema.
    /// </summary>
    public class tblStammZentral
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strBeschreibung in the schema.
        /// </summary>
        public string strBeschreibung
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strInfo1 in the schema.
        /// </summary>
        public string strInfo1
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoBemerkung1 in the schema.
        /// </summary>
        public string memoBemerkung1
        {
            // This can be long text or null.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolSichtbar in the schema.
        /// </summary>
        public Nullable<bool> boolSichtbar
        {
            // Three-state. Treating null as visible or hidden is up to the caller.
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammZert in the schema.
    /// </summary>
    public class tblStammZert
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strTitel in the schema.
        /// </summary>
        public string strTitel
        {
            // Nullable text.
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblStammZugangRubrik in the schema.
    /// </summary>
    public class tblStammZugangRubrik
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strRubrik in the schema.
        /// </summary>
        public string strRubrik
        {
            // Nullable text.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strText1Vorg in the schema.
        /// </summary>
        public string strText1Vorg
        {
            // This is one of four separate text fields. They are not a collection, so code that
            // loops over them must name each one.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strText2Vorg in the schema.
        /// </summary>
        public string strText2Vorg
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strText3Vorg in the schema.
        /// </summary>
        public string strText3Vorg
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strText4Vorg in the schema.
        /// </summary>
        public string strText4Vorg
        {
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblVerm in the schema.
    /// </summary>
    public class tblVerm
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngStatus in the schema.
        /// </summary>
        public Nullable<int> lngStatus
        {
            // Nullable int. Null means no status is set, which differs from any numeric status.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strKW in the schema.
        /// </summary>
        public string strKW
        {
            // This is free text next to the DateTime dateKW. Nothing keeps the two in agreement.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for dateKW in the schema.
        /// </summary>
        public Nullable<System.DateTime> dateKW
        {
            // Nullable DateTime, independent of strKW.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAVVNr in the schema.
        /// </summary>
        public string strAVVNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAVV in the schema.
        /// </summary>
        public string strAVV
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAVVKD in the schema.
        /// </summary>
        public string strAVVKD
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for intDispoNr in the schema.
        /// </summary>
        public Nullable<int> intDispoNr
        {
            // Nullable int, not a string, so any leading zeros are not kept.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngNrAG in the schema.
        /// </summary>
        public Nullable<int> lngNrAG
        {
            // Nullable int reference number. The name and address fields that follow are stored
            // alongside it as plain strings. Changing this number does not update them.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGNameA in the schema.
        /// </summary>
        public string strAGNameA
        {
            // The name is split across three nullable strings, A, B and C. Joining them needs a
            // null check on each.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGNameB in the schema.
        /// </summary>
        public string strAGNameB
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGNameC in the schema.
        /// </summary>
        public string strAGNameC
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGStrasse in the schema.
        /// </summary>
        public string strAGStrasse
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGStrasseLand in the schema.
        /// </summary>
        public string strAGStrasseLand
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGStrassePLZ in the schema.
        /// </summary>
        public string strAGStrassePLZ
        {
            // This is held as text, so leading zeros are kept.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGStrasseOrt in the schema.
        /// </summary>
        public string strAGStrasseOrt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngNrAGBel in the schema.
        /// </summary>
        public Nullable<int> lngNrAGBel
        {
            // This is a second party reference, separate from lngNrAG. It may be null while
            // lngNrAG is set, or the reverse.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGBelNameA in the schema.
        /// </summary>
        public string strAGBelNameA
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGBelNameB in the schema.
        /// </summary>
        public string strAGBelNameB
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGBelNameC in the schema.
        /// </summary>
        public string strAGBelNameC
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGBelStrasse in the schema.
        /// </summary>
        public string strAGBelStrasse
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGBelStrasseLand in the schema.
        /// </summary>
        public string strAGBelStrasseLand
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGBelStrassePLZ in the schema.
        /// </summary>
        public string strAGBelStrassePLZ
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGBelStrasseOrt in the schema.
        /// </summary>
        public string strAGBelStrasseOrt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for dateAGBelAbhA in the schema.
        /// </summary>
        public Nullable<System.DateTime> dateAGBelAbhA
        {
            // This pairs with dateAGBelAbhE. The type does not enforce that the start is at or
            // before the end.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for dateAGBelAbhE in the schema.
        /// </summary>
        public Nullable<System.DateTime> dateAGBelAbhE
        {
            // Nullable DateTime end value. Nothing here enforces its order against dateAGBelAbhA.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decAGGew in the schema.
        /// </summary>
        public Nullable<decimal> decAGGew
        {
            // Nullable decimal quantity. Its unit is a separate string, so a value is only
            // meaningful together with strAGGewEinh.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGGewEinh in the schema.
        /// </summary>
        public string strAGGewEinh
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decAGPreis in the schema.
        /// </summary>
        public Nullable<decimal> decAGPreis
        {
            // Nullable decimal. Its unit is held separately in strAGPreisEinh.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGPreisEinh in the schema.
        /// </summary>
        public string strAGPreisEinh
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decAGSumme in the schema.
        /// </summary>
        public Nullable<decimal> decAGSumme
        {
            // This is stored, not computed. If it is meant to be a product of the values above,
            // calling code must keep it current. For example, 12.5 × 80.00 = 1000.00, and a null
            // factor would give null.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decAGSummePos in the schema.
        /// </summary>
        public Nullable<decimal> decAGSummePos
        {
            // Stored nullable decimal, set independently of decAGSumme.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decAGSummePosMwSt in the schema.
        /// </summary>
        public Nullable<decimal> decAGSummePosMwSt
        {
            // Stored nullable decimal. Nothing in this class derives it from the net amount and
            // the tax amount.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngAGMwSt in the schema.
        /// </summary>
        public Nullable<int> lngAGMwSt
        {
            // This is an int reference, not a rate. The tax percentage is not held in this class.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decAGMwStBetrag in the schema.
        /// </summary>
        public Nullable<decimal> decAGMwStBetrag
        {
            // Stored nullable decimal, independent of the fields it may relate to.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGRENr in the schema.
        /// </summary>
        public string strAGRENr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for dateAGRE in the schema.
        /// </summary>
        public Nullable<System.DateTime> dateAGRE
        {
            // Nullable DateTime. Null means no date.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolAGBer in the schema.
        /// </summary>
        public Nullable<bool> boolAGBer
        {
            // Three-state flag. Null is neither true nor false.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strAGBelegNr in the schema.
        /// </summary>
        public string strAGBelegNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoAGDetBemerkung in the schema.
        /// </summary>
        public string memoAGDetBemerkung
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngNrSped in the schema.
        /// </summary>
        public Nullable<int> lngNrSped
        {
            // Nullable int reference. As with the AG fields, the name and address copies below are
            // not tied to it.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolSpedVerk in the schema.
        /// </summary>
        public Nullable<bool> boolSpedVerk
        {
            // Three-state flag. It is independent of dateSpedVerk, so a set date with a null flag
            // is possible.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strSpedNameA in the schema.
        /// </summary>
        public string strSpedNameA
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strSpedNameB in the schema.
        /// </summary>
        public string strSpedNameB
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strSpedNameC in the schema.
        /// </summary>
        public string strSpedNameC
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strSpedStrasse in the schema.
        /// </summary>
        public string strSpedStrasse
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strSpedStrasseLand in the schema.
        /// </summary>
        public string strSpedStrasseLand
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strSpedStrassePLZ in the schema.
        /// </summary>
        public string strSpedStrassePLZ
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strSpedStrasseOrt in the schema.
        /// </summary>
        public string strSpedStrasseOrt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for dateSpedVerk in the schema.
        /// </summary>
        public Nullable<System.DateTime> dateSpedVerk
        {
            // Nullable DateTime that pairs loosely with boolSpedVerk.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decSpedPreis in the schema.
        /// </summary>
        public Nullable<decimal> decSpedPreis
        {
            // Nullable decimal with its unit held separately.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strSpedPreisEinh in the schema.
        /// </summary>
        public string strSpedPreisEinh
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decSpedGew in the schema.
        /// </summary>
        public Nullable<decimal> decSpedGew
        {
            // Nullable decimal with its unit held separately.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strSpedGewEinh in the schema.
        /// </summary>
        public string strSpedGewEinh
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngSpedScheinAG in the schema.
        /// </summary>
        public Nullable<int> lngSpedScheinAG
        {
            // Nullable int. Null means no value, which differs from 0.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngSpedScheinAN in the schema.
        /// </summary>
        public Nullable<int> lngSpedScheinAN
        {
            // Nullable int, independent of lngSpedScheinAG.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decSpedSumme in the schema.
        /// </summary>
        public Nullable<decimal> decSpedSumme
        {
            // Stored, not computed. Arithmetic with a null input yields null.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decSpedSummePos in the schema.
        /// </summary>
        public Nullable<decimal> decSpedSummePos
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decSpedSummePosMwSt in the schema.
        /// </summary>
        public Nullable<decimal> decSpedSummePosMwSt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngSpedMwSt in the schema.
        /// </summary>
        public Nullable<int> lngSpedMwSt
        {
            // An int reference, not a percentage.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decSpedMwStBetrag in the schema.
        /// </summary>
        public Nullable<decimal> decSpedMwStBetrag
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strSpedRENr in the schema.
        /// </summary>
        public string strSpedRENr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoSpedDetBemerkung in the schema.
        /// </summary>
        public string memoSpedDetBemerkung
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngNrAN in the schema.
        /// </summary>
        public Nullable<int> lngNrAN
        {
            // Nullable int reference. The name and address strings are copies kept on this row.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANNameA in the schema.
        /// </summary>
        public string strANNameA
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANNameB in the schema.
        /// </summary>
        public string strANNameB
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANNameC in the schema.
        /// </summary>
        public string strANNameC
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANStrasse in the schema.
        /// </summary>
        public string strANStrasse
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANStrasseLand in the schema.
        /// </summary>
        public string strANStrasseLand
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANStrassePLZ in the schema.
        /// </summary>
        public string strANStrassePLZ
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANStrasseOrt in the schema.
        /// </summary>
        public string strANStrasseOrt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngNrANAbl in the schema.
        /// </summary>
        public Nullable<int> lngNrANAbl
        {
            // A separate party reference from lngNrAN. Either one can be null.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANAblNameA in the schema.
        /// </summary>
        public string strANAblNameA
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANAblNameB in the schema.
        /// </summary>
        public string strANAblNameB
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANAblNameC in the schema.
        /// </summary>
        public string strANAblNameC
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANAblStrasse in the schema.
        /// </summary>
        public string strANAblStrasse
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANAblStrasseLand in the schema.
        /// </summary>
        public string strANAblStrasseLand
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANAblStrassePLZ in the schema.
        /// </summary>
        public string strANAblStrassePLZ
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANAblStrasseOrt in the schema.
        /// </summary>
        public string strANAblStrasseOrt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for dateANAblLiefA in the schema.
        /// </summary>
        public Nullable<System.DateTime> dateANAblLiefA
        {
            // This pairs with dateANAblLiefE. Start-before-end is not enforced here.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for dateANAblLiefE in the schema.
        /// </summary>
        public Nullable<System.DateTime> dateANAblLiefE
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decANPreis in the schema.
        /// </summary>
        public Nullable<decimal> decANPreis
        {
            // Nullable decimal with its unit held in strANPreisEinh.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANPreisEinh in the schema.
        /// </summary>
        public string strANPreisEinh
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decANGew in the schema.
        /// </summary>
        public Nullable<decimal> decANGew
        {
            // Nullable decimal with its unit held in strANGewEinh.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANGewEinh in the schema.
        /// </summary>
        public string strANGewEinh
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decANSumme in the schema.
        /// </summary>
        public Nullable<decimal> decANSumme
        {
            // Stored, not computed, and null-propagating in arithmetic.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decANSummePos in the schema.
        /// </summary>
        public Nullable<decimal> decANSummePos
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decANSummePosMwSt in the schema.
        /// </summary>
        public Nullable<decimal> decANSummePosMwSt
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngANMwSt in the schema.
        /// </summary>
        public Nullable<int> lngANMwSt
        {
            // An int reference, not a percentage.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for decANMwStBetrag in the schema.
        /// </summary>
        public Nullable<decimal> decANMwStBetrag
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANRENr in the schema.
        /// </summary>
        public string strANRENr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolANBer in the schema.
        /// </summary>
        public Nullable<bool> boolANBer
        {
            // Three-state flag.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for dateANRE in the schema.
        /// </summary>
        public Nullable<System.DateTime> dateANRE
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strANBelegNr in the schema.
        /// </summary>
        public string strANBelegNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoANDetBemerkung in the schema.
        /// </summary>
        public string memoANDetBemerkung
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolArchiv in the schema.
        /// </summary>
        public Nullable<bool> boolArchiv
        {
            // Three-state. A filter of "== true" leaves out null rows.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolStorno in the schema.
        /// </summary>
        public Nullable<bool> boolStorno
        {
            // Three-state, and independent of boolArchiv.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolCopy in the schema.
        /// </summary>
        public Nullable<bool> boolCopy
        {
            // Three-state flag.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for intInfo in the schema.
        /// </summary>
        public Nullable<int> intInfo
        {
            // Nullable int.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoDetBemerkung in the schema.
        /// </summary>
        public string memoDetBemerkung
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for boolGoBD in the schema.
        /// </summary>
        public Nullable<bool> boolGoBD
        {
            // Three-state. Null is neither true nor false.
            get;
            set;
        }
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for tblVermScheine in the schema.
    /// </summary>
    public class tblVermScheine
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SSMA_TimeStamp in the schema.
        /// </summary>
        public byte[] SSMA_TimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for cntNr in the schema.
        /// </summary>
        public int cntNr
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strKW in the schema.
        /// </summary>
        public string strKW
        {
            // Free text. Nothing ties it to a date field.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for lngNrAdr in the schema.
        /// </summary>
        public int lngNrAdr
        {
            // A plain int, so it can't be null and defaults to 0 on a new instance.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strBereich in the schema.
        /// </summary>
        public string strBereich
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strLSNr in the schema.
        /// </summary>
        public string strLSNr
        {
            // Held as text, so leading zeros and letters survive.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for strDatum in the schema.
        /// </summary>
        public string strDatum
        {
            // A date kept as a string. Its format is not enforced, so parsing can fail, and
            // sorting it as a string may not follow calendar order.
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoBemerkung in the schema.
        /// </summary>
        public string memoBemerkung
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for memoBemerkungIntern in the schema.
        /// </summary>
        public string memoBemerkungIntern
        {
            // This is a second free-text field, separate from memoBemerkung. Either one can be
            // null.
            get;
            set;
        }
        #endregion
    
    }
    #endregion
}
