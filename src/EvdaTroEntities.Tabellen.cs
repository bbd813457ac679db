/*
 * Wraps one database as an Entity Framework context whose model mapping is loaded by name from the
 * connection configuration. It offers one set per table for querying and change tracking, plus
 * typed wrappers that run named function imports. The constructor patches the connection string
 * before anything touches the database, so every set and every function call below works over that
 * altered connection. Each wrapper turns its arguments into named parameters, with a missing value
 * becoming a typed null, and hands them with the function name to the underlying object context,
 * which returns rows as the matching result type.
 */
namespace CalreVio
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public partial class EvdaTroEntities : DbContext
    {
        /// <summary>
        /// Passing "name=EvdaTroEntities" makes Entity Framework look up a connection string entry
        /// of exactly that name; if the configuration has no such entry, construction fails instead
        /// of falling back to a database chosen by convention.
        /// </summary>
        public EvdaTroEntities()
            : base("name=EvdaTroEntities")
        {

            // String.Replace is ordinal and case-sensitive and swaps every occurrence of the
            // token; if the configured string does not contain it, the string passes through
            // unchanged. This has to happen in the constructor, before the first query opens the
            // connection, because the connection string cannot be changed on an already open
            // connection.
            this.Database.Connection.ConnectionString = this.Database.Connection.ConnectionString.Replace("XXXXXX", "<db-password>");
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here means this context can only be used with the model mapping that is
            // loaded by name from the "EvdaTroEntities" connection entry. A change to the
            // schema therefore has to go through that mapping and not through code-first
            // configuration. Any attempt to build the model from code fails at first use.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set is a virtual auto-property; DbContext assigns all of these public set
        /// properties when the context is constructed, so none is null on a fresh instance, and
        /// being virtual lets a test double or proxy override them.
        /// </summary>
        public virtual DbSet<tblAdr> tblAdr { get; set; }
        public virtual DbSet<tblAdrAdrArt> tblAdrAdrArt { get; set; }
        public virtual DbSet<tblAdrAkt> tblAdrAkt { get; set; }
        public virtual DbSet<tblAdrAktWdh> tblAdrAktWdh { get; set; }
        public virtual DbSet<tblAdrAnreden> tblAdrAnreden { get; set; }
        public virtual DbSet<tblAdrAP> tblAdrAP { get; set; }
        public virtual DbSet<tblAdrArch> tblAdrArch { get; set; }
        public virtual DbSet<tblAdrBank> tblAdrBank { get; set; }
        public virtual DbSet<tblAdrBem> tblAdrBem { get; set; }
        public virtual DbSet<tblAdrDatei> tblAdrDatei { get; set; }
        public virtual DbSet<tblAdrDSGVO> tblAdrDSGVO { get; set; }
        public virtual DbSet<tblAdrFav> tblAdrFav { get; set; }
        public virtual DbSet<tblAdrFBFibu> tblAdrFBFibu { get; set; }
        public virtual DbSet<tblAdrFBInfo> tblAdrFBInfo { get; set; }
        public virtual DbSet<tblAdrFBKursBreak> tblAdrFBKursBreak { get; set; }
        public virtual DbSet<tblAdrFBKurse> tblAdrFBKurse { get; set; }
        public virtual DbSet<tblAdrFBPPTKJP> tblAdrFBPPTKJP { get; set; }
        public virtual DbSet<tblAdrFBPrkt> tblAdrFBPrkt { get; set; }
        public virtual DbSet<tblAdrFBSup> tblAdrFBSup { get; set; }
        public virtual DbSet<tblAdrFBSupEinh> tblAdrFBSupEinh { get; set; }
        public virtual DbSet<tblAdrFBTerm> tblAdrFBTerm { get; set; }
        public virtual DbSet<tblAdrGespInfo> tblAdrGespInfo { get; set; }
        public virtual DbSet<tblAdrNetz> tblAdrNetz { get; set; }
        public virtual DbSet<tblAdrZert> tblAdrZert { get; set; }
        public virtual DbSet<tblAdrZugang> tblAdrZugang { get; set; }
        public virtual DbSet<tblAdrZuord> tblAdrZuord { get; set; }
        public virtual DbSet<tblAkt_Ank> tblAkt_Ank { get; set; }
        public virtual DbSet<tblAkt_Timer> tblAkt_Timer { get; set; }
        public virtual DbSet<tblFaktura> tblFaktura { get; set; }
        public virtual DbSet<tblFakturaPos> tblFakturaPos { get; set; }
        public virtual DbSet<tblHistorieSuche> tblHistorieSuche { get; set; }
        public virtual DbSet<tblLeihverkehr> tblLeihverkehr { get; set; }
        public virtual DbSet<tblProt> tblProt { get; set; }
        public virtual DbSet<tblProtAdr> tblProtAdr { get; set; }
        public virtual DbSet<tblSerienbrief> tblSerienbrief { get; set; }
        public virtual DbSet<tblStammAdrArt> tblStammAdrArt { get; set; }
        public virtual DbSet<tblStammAnreden> tblStammAnreden { get; set; }
        public virtual DbSet<tblStammArtikel> tblStammArtikel { get; set; }
        public virtual DbSet<tblStammArtikelAdrPreis> tblStammArtikelAdrPreis { get; set; }
        public virtual DbSet<tblStammArtikelDatei> tblStammArtikelDatei { get; set; }
        public virtual DbSet<tblStammArtikelFzg> tblStammArtikelFzg { get; set; }
        public virtual DbSet<tblStammBLZ> tblStammBLZ { get; set; }
        public virtual DbSet<tblStammDSGVO> tblStammDSGVO { get; set; }
        public virtual DbSet<tblStammEinheit> tblStammEinheit { get; set; }
        public virtual DbSet<tblStammFakturaNrKreis> tblStammFakturaNrKreis { get; set; }
        public virtual DbSet<tblStammFBBer1> tblStammFBBer1 { get; set; }
        public virtual DbSet<tblStammFBBer2> tblStammFBBer2 { get; set; }
        public virtual DbSet<tblStammFBKursInfo> tblStammFBKursInfo { get; set; }
        public virtual DbSet<tblStammFBRaum> tblStammFBRaum { get; set; }
        public virtual DbSet<tblStammFBStatusVertrag> tblStammFBStatusVertrag { get; set; }
        public virtual DbSet<tblStammFBTerm> tblStammFBTerm { get; set; }
        public virtual DbSet<tblStammFBTermBer> tblStammFBTermBer { get; set; }
        public virtual DbSet<tblStammFBTermDoz> tblStammFBTermDoz { get; set; }
        public virtual DbSet<tblStammFBTermFeedback> tblStammFBTermFeedback { get; set; }
        public virtual DbSet<tblStammFBTermTexte> tblStammFBTermTexte { get; set; }
        public virtual DbSet<tblStammFBTermTexteLit> tblStammFBTermTexteLit { get; set; }
        public virtual DbSet<tblStammGruppe> tblStammGruppe { get; set; }
        public virtual DbSet<tblStammKontaktart> tblStammKontaktart { get; set; }
        public virtual DbSet<tblStammLand> tblStammLand { get; set; }
        public virtual DbSet<tblStammLeihartikel> tblStammLeihartikel { get; set; }
        public virtual DbSet<tblStammLeihartikelBereich> tblStammLeihartikelBereich { get; set; }
        public virtual DbSet<tblStammMwSt> tblStammMwSt { get; set; }
        public virtual DbSet<tblStammNetz> tblStammNetz { get; set; }
        public virtual DbSet<tblStammOrdner> tblStammOrdner { get; set; }
        public virtual DbSet<tblStammPers> tblStammPers { get; set; }
        public virtual DbSet<tblStammPersAZeit> tblStammPersAZeit { get; set; }
        public virtual DbSet<tblStammPersConfig> tblStammPersConfig { get; set; }
        public virtual DbSet<tblStammPersConfigEigeneAusw> tblStammPersConfigEigeneAusw { get; set; }
        public virtual DbSet<tblStammPersConfigOut> tblStammPersConfigOut { get; set; }
        public virtual DbSet<tblStammPersGruppe> tblStammPersGruppe { get; set; }
        public virtual DbSet<tblStammPersStamm> tblStammPersStamm { get; set; }
        public virtual DbSet<tblStammPersZugriff> tblStammPersZugriff { get; set; }
        public virtual DbSet<tblStammPersZugriffModule> tblStammPersZugriffModule { get; set; }
        public virtual DbSet<tblStammPersZuschlag> tblStammPersZuschlag { get; set; }
        public virtual DbSet<tblStammPLZOrt> tblStammPLZOrt { get; set; }
        public virtual DbSet<tblStammProj1> tblStammProj1 { get; set; }
        public virtual DbSet<tblStammProj2> tblStammProj2 { get; set; }
        public virtual DbSet<tblStammStatus> tblStammStatus { get; set; }
        public virtual DbSet<tblStammTextbau> tblStammTextbau { get; set; }
        public virtual DbSet<tblStammVermFzgArt> tblStammVermFzgArt { get; set; }
        public virtual DbSet<tblStammVersandart> tblStammVersandart { get; set; }
        public virtual DbSet<tblStammZahlart> tblStammZahlart { get; set; }
        public virtual DbSet<tblStammZentral> tblStammZentral { get; set; }
        public virtual DbSet<tblStammZert> tblStammZert { get; set; }
        public virtual DbSet<tblStammZugangRubrik> tblStammZugangRubrik { get; set; }
        public virtual DbSet<tblVerm> tblVerm { get; set; }
        public virtual DbSet<tblVermScheine> tblVermScheine { get; set; }
    
        /// <summary>
        /// Runs the "Mobil_qryAdr_Detail" function import with four integer parameters. A value
        /// becomes a parameter carrying it, while a null becomes a parameter that only declares its
        /// CLR type and is sent as a database NULL. The type must still be given, or the parameter
        /// could not be built. The parameter names in quotes, not the C# argument names, are what
        /// must match the function import in the mapping.
        /// </summary>
        public virtual ObjectResult<Mobil_qryAdr_Detail_Result> Mobil_qryAdr_Detail(Nullable<int> iDAdr, Nullable<int> iDAP, Nullable<int> benutzer, Nullable<int> grp)
        {
            // For example, iDAdr = 42 gives IDAdr = 42, while iDAdr = null gives IDAdr typed as
            // int with no value, so the function sees NULL and not 0.
            var iDAdrParameter = iDAdr.HasValue ?
                new ObjectParameter("IDAdr", iDAdr) :
                new ObjectParameter("IDAdr", typeof(int));
    
            var iDAPParameter = iDAP.HasValue ?
                new ObjectParameter("IDAP", iDAP) :
                new ObjectParameter("IDAP", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            // The cast to IObjectContextAdapter reaches the ObjectContext underneath this
            // DbContext, which is the API that runs function imports. ExecuteFunction runs the
            // command right away and returns an ObjectResult that reads rows as it is enumerated.
            // It can be enumerated only once, so a caller needing the rows twice must copy them
            // first, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Mobil_qryAdr_Detail_Result>("Mobil_qryAdr_Detail", iDAdrParameter, iDAPParameter, benutzerParameter, grpParameter);
        }
    
        /// <summary>
        /// String arguments are tested with != null instead of HasValue; an empty string is not
        /// null and is passed through as an empty value, so only a null filter reaches the function
        /// as NULL.
        /// </summary>
        public virtual ObjectResult<Mobil_qryAdr_Liste_Result> Mobil_qryAdr_Liste(string filter, string filterFeld, Nullable<int> benutzer, Nullable<int> grp)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var filterFeldParameter = filterFeld != null ?
                new ObjectParameter("FilterFeld", filterFeld) :
                new ObjectParameter("FilterFeld", typeof(string));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            // Like every wrapper in this class, this runs on this context's own ObjectContext and
            // therefore on the same connection as the sets above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Mobil_qryAdr_Liste_Result>("Mobil_qryAdr_Liste", filterParameter, filterFeldParameter, benutzerParameter, grpParameter);
        }
    
        /// <summary>
        /// Seven parameters mixing strings and integers; the null rule is applied to each argument
        /// separately, so any subset may be left null independently of the others.
        /// </summary>
        public virtual ObjectResult<qryAdr_Result> qryAdr(string filter, string filterFeld, string bereich, Nullable<int> adrID, Nullable<int> benutzer, Nullable<int> benutzerFav, Nullable<int> grp)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var filterFeldParameter = filterFeld != null ?
                new ObjectParameter("FilterFeld", filterFeld) :
                new ObjectParameter("FilterFeld", typeof(string));
    
            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));
    
            var adrIDParameter = adrID.HasValue ?
                new ObjectParameter("AdrID", adrID) :
                new ObjectParameter("AdrID", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var benutzerFavParameter = benutzerFav.HasValue ?
                new ObjectParameter("BenutzerFav", benutzerFav) :
                new ObjectParameter("BenutzerFav", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            // Rows are materialized as qryAdr_Result through the mapping, so a change to the
            // columns the function returns needs the mapping and that result type changed
            // together.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_Result>("qryAdr", filterParameter, filterFeldParameter, bereichParameter, adrIDParameter, benutzerParameter, benutzerFavParameter, grpParameter);
        }
    
        /// <summary>
        /// The boolean archiv follows the same rule as the integers: true or false is passed as is,
        /// and null is sent as a NULL typed as bool, which is a third state distinct from false.
        /// </summary>
        public virtual ObjectResult<qryAdr_Bem_Result> qryAdr_Bem(Nullable<int> adresse, Nullable<bool> archiv, Nullable<int> benutzer, Nullable<int> grp)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_Bem_Result>("qryAdr_Bem", adresseParameter, archivParameter, benutzerParameter, grpParameter);
        }
    
        /// <summary>
        /// The argument order starts with benutzer here, unlike the wrappers above where Benutzer
        /// follows the filter arguments, so positional callers must follow this exact order.
        /// </summary>
        public virtual ObjectResult<qryAdr_Dup_Result> qryAdr_Dup(Nullable<int> benutzer, string bereich, string strasse, string land, string pLZ)
        {
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));
    
            var strasseParameter = strasse != null ?
                new ObjectParameter("Strasse", strasse) :
                new ObjectParameter("Strasse", typeof(string));
    
            var landParameter = land != null ?
                new ObjectParameter("Land", land) :
                new ObjectParameter("Land", typeof(string));
    
            var pLZParameter = pLZ != null ?
                new ObjectParameter("PLZ", pLZ) :
                new ObjectParameter("PLZ", typeof(string));
    
            // Text arguments are passed exactly as received, so any trimming or normalising of
            // Strasse, Land or PLZ must happen before the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_Dup_Result>("qryAdr_Dup", benutzerParameter, bereichParameter, strasseParameter, landParameter, pLZParameter);
        }
    
        /// <summary>
        /// Nine parameters forming flag and value groups: Filter with FilterText, Ber with
        /// Ber1Filter and Ber2Filter, Jahr with JahrFilter, Letzte with LetzteFilter. Each is
        /// converted on its own; nothing here ties a flag to its value, so a true flag with a null
        /// value, or a false flag with a value, is sent as given.
        /// </summary>
        public virtual ObjectResult<qryAdr_FBFibu_Result> qryAdr_FBFibu(Nullable<bool> filter, string filterText, Nullable<bool> ber, Nullable<int> ber1Filter, Nullable<int> ber2Filter, Nullable<bool> jahr, string jahrFilter, Nullable<bool> letzte, Nullable<System.DateTime> letzteFilter)
        {
            var filterParameter = filter.HasValue ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(bool));
    
            var filterTextParameter = filterText != null ?
                new ObjectParameter("FilterText", filterText) :
                new ObjectParameter("FilterText", typeof(string));
    
            var berParameter = ber.HasValue ?
                new ObjectParameter("Ber", ber) :
                new ObjectParameter("Ber", typeof(bool));
    
            var ber1FilterParameter = ber1Filter.HasValue ?
                new ObjectParameter("Ber1Filter", ber1Filter) :
                new ObjectParameter("Ber1Filter", typeof(int));
    
            var ber2FilterParameter = ber2Filter.HasValue ?
                new ObjectParameter("Ber2Filter", ber2Filter) :
                new ObjectParameter("Ber2Filter", typeof(int));
    
            var jahrParameter = jahr.HasValue ?
                new ObjectParameter("Jahr", jahr) :
                new ObjectParameter("Jahr", typeof(bool));
    
            var jahrFilterParameter = jahrFilter != null ?
                new ObjectParameter("JahrFilter", jahrFilter) :
                new ObjectParameter("JahrFilter", typeof(string));
    
            var letzteParameter = letzte.HasValue ?
                new ObjectParameter("Letzte", letzte) :
                new ObjectParameter("Letzte", typeof(bool));
    
            // A missing date is sent as a NULL declared as System.DateTime; a supplied DateTime
            // keeps its full time part, since nothing here truncates it.
            var letzteFilterParameter = letzteFilter.HasValue ?
                new ObjectParameter("LetzteFilter", letzteFilter) :
                new ObjectParameter("LetzteFilter", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_FBFibu_Result>("qryAdr_FBFibu", filterParameter, filterTextParameter, berParameter, ber1FilterParameter, ber2FilterParameter, jahrParameter, jahrFilterParameter, letzteParameter, letzteFilterParameter);
        }
    
        /// <summary>
        /// Monat gets no range check, so any int, including 0 or a negative number, reaches the
        /// function unchanged.
        /// </summary>
        public virtual ObjectResult<qryAdr_Geb_Result> qryAdr_Geb(Nullable<int> monat, Nullable<int> benutzer, Nullable<int> grp)
        {
            var monatParameter = monat.HasValue ?
                new ObjectParameter("Monat", monat) :
                new ObjectParameter("Monat", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_Geb_Result>("qryAdr_Geb", monatParameter, benutzerParameter, grpParameter);
        }
    
        /// <summary>
        /// Takes only Benutzer and Grp; with both null, the function runs with two NULL parameters
        /// instead of the call being rejected.
        /// </summary>
        public virtual ObjectResult<qryAdr_Gesp_Result> qryAdr_Gesp(Nullable<int> benutzer, Nullable<int> grp)
        {
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_Gesp_Result>("qryAdr_Gesp", benutzerParameter, grpParameter);
        }
    
        /// <summary>
        /// A single nullable integer; null is not rejected here, and the function simply runs with
        /// Adresse as NULL.
        /// </summary>
        public virtual ObjectResult<qryAdr_GespInfo_Result> qryAdr_GespInfo(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_GespInfo_Result>("qryAdr_GespInfo", adresseParameter);
        }
    
        /// <summary>
        /// Like qryAdr but with one Filter string and no FilterFeld, Bereich or AdrID; BenutzerFav
        /// is passed separately from Benutzer, so the two may differ or either may be null.
        /// </summary>
        public virtual ObjectResult<qryAdr_ListeAusw_Result> qryAdr_ListeAusw(string filter, Nullable<int> benutzer, Nullable<int> benutzerFav, Nullable<int> grp)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var benutzerFavParameter = benutzerFav.HasValue ?
                new ObjectParameter("BenutzerFav", benutzerFav) :
                new ObjectParameter("BenutzerFav", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_ListeAusw_Result>("qryAdr_ListeAusw", filterParameter, benutzerParameter, benutzerFavParameter, grpParameter);
        }
    }
}
