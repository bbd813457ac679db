/*
 * Exposes the model's stored-function imports as typed methods on the DbContext, with one method
 * per import. Each method wraps its arguments in ObjectParameter objects and gives them to the
 * ObjectContext behind the DbContext, which it reaches through IObjectContextAdapter. A missing
 * argument becomes a typed null parameter. Methods with a result type return ObjectResult<T>,
 * whose rows are materialized as the matching _Result class. qryGlobalArch and qryStammFBKalender
 * use the non-generic ExecuteFunction and return an int instead. The methods keep no state of
 * their own and never call one another, so they can be used in any order.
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
        /// Runs qryGlobalArch and returns the int from the non-generic ExecuteFunction, which is
        /// the affected-row count reported by the store, not a result set. Because the method is
        /// virtual, a subclass or test double can override it.
        /// </summary>
        public virtual int qryGlobalArch(Nullable<int> grpVon, Nullable<System.DateTime> date, Nullable<int> grpZu)
        {
            // A null argument still produces a parameter. The typed constructor gives it a null
            // value with a declared int type, so the parameter is present but empty. For example,
            // grpVon = 5 sends GrpVon as 5, and grpVon = null sends GrpVon as a null int.
            var grpVonParameter = grpVon.HasValue ?
                new ObjectParameter("GrpVon", grpVon) :
                new ObjectParameter("GrpVon", typeof(int));
    
            // Date follows the same pattern with DateTime as the declared type, so a missing date
            // still tells the provider which type the null has.
            var dateParameter = date.HasValue ?
                new ObjectParameter("Date", date) :
                new ObjectParameter("Date", typeof(System.DateTime));
    
            var grpZuParameter = grpZu.HasValue ?
                new ObjectParameter("GrpZu", grpZu) :
                new ObjectParameter("GrpZu", typeof(int));
    
            // The cast reaches the ObjectContext wrapped by this DbContext. ExecuteFunction
            // resolves the import by the name string, so that string and the parameter names
            // GrpVon, Date and GrpZu have to match the model's import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("qryGlobalArch", grpVonParameter, dateParameter, grpZuParameter);
        }
    
        /// <summary>
        /// Returns rows mapped onto qryLeihverkehr_Result. An ObjectResult can be enumerated only
        /// once, so a caller that needs the rows twice has to copy them first, for example with
        /// ToList.
        /// </summary>
        public virtual ObjectResult<qryLeihverkehr_Result> qryLeihverkehr(Nullable<int> benutzer)
        {
            // benutzer = null sends Benutzer as a typed null int instead of leaving the parameter
            // out.
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryLeihverkehr_Result>("qryLeihverkehr", benutzerParameter);
        }
    
        /// <summary>
        /// The argument is a reference type, so the check is bereich != null rather than HasValue.
        /// Any non-null string is passed through unchanged, and null becomes a typed null string.
        /// </summary>
        public virtual ObjectResult<qryLeihverkehrListe_Result> qryLeihverkehrListe(string bereich)
        {
            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryLeihverkehrListe_Result>("qryLeihverkehrListe", bereichParameter);
        }
    
        /// <summary>
        /// Takes no arguments, so ExecuteFunction gets only the function name and the result type,
        /// with no parameters.
        /// </summary>
        public virtual ObjectResult<qryLeihverkehrMahnBenutzer_Result> qryLeihverkehrMahnBenutzer()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryLeihverkehrMahnBenutzer_Result>("qryLeihverkehrMahnBenutzer");
        }
    
        /// <summary>
        /// Adresse is the only input. For example, adresse = 12 sends 12, and adresse = null sends
        /// a typed null int.
        /// </summary>
        public virtual ObjectResult<qryLSTAdrArt_Result> qryLSTAdrArt(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryLSTAdrArt_Result>("qryLSTAdrArt", adresseParameter);
        }
    
        /// <summary>
        /// Adresse and Benutzer are checked independently. For example, adresse = 3 with benutzer =
        /// null sends Adresse as 3 and Benutzer as a typed null int.
        /// </summary>
        public virtual ObjectResult<qryLSTAP_Result> qryLSTAP(Nullable<int> adresse, Nullable<int> benutzer)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryLSTAP_Result>("qryLSTAP", adresseParameter, benutzerParameter);
        }
    
        /// <summary>
        /// Takes the same single Adresse input as qryLSTAdrArt, but the rows are mapped to
        /// qryLSTBem_Result.
        /// </summary>
        public virtual ObjectResult<qryLSTBem_Result> qryLSTBem(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryLSTBem_Result>("qryLSTBem", adresseParameter);
        }
    
        /// <summary>
        /// Same single Adresse input shape again; only the function name and the result type
        /// qryLSTZert_Result differ.
        /// </summary>
        public virtual ObjectResult<qryLSTZert_Result> qryLSTZert(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryLSTZert_Result>("qryLSTZert", adresseParameter);
        }
    
        /// <summary>
        /// Filter is passed as given. A null filter becomes a typed null string parameter, so the
        /// call goes ahead rather than failing on the missing value.
        /// </summary>
        public virtual ObjectResult<qryPers_Ueber_Result> qryPers_Ueber(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryPers_Ueber_Result>("qryPers_Ueber", filterParameter);
        }
    
        /// <summary>
        /// Takes three inputs: a User int and two DateTime values, DateA and DateE. Each is checked
        /// on its own, so a call with only dateA set still sends DateE, as a typed null DateTime.
        /// </summary>
        public virtual ObjectResult<qryPersFB_Result> qryPersFB(Nullable<int> user, Nullable<System.DateTime> dateA, Nullable<System.DateTime> dateE)
        {
            var userParameter = user.HasValue ?
                new ObjectParameter("User", user) :
                new ObjectParameter("User", typeof(int));
    
            var dateAParameter = dateA.HasValue ?
                new ObjectParameter("DateA", dateA) :
                new ObjectParameter("DateA", typeof(System.DateTime));
    
            var dateEParameter = dateE.HasValue ?
                new ObjectParameter("DateE", dateE) :
                new ObjectParameter("DateE", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryPersFB_Result>("qryPersFB", userParameter, dateAParameter, dateEParameter);
        }
    
        /// <summary>
        /// Has four parameters of three types: string, int, int and bool. Each one gets its own
        /// null check, so any combination of missing inputs is sent as typed nulls.
        /// </summary>
        public virtual ObjectResult<qryProt_Result> qryProt(string filter, Nullable<int> protID, Nullable<int> benutzer, Nullable<bool> archiv)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var protIDParameter = protID.HasValue ?
                new ObjectParameter("ProtID", protID) :
                new ObjectParameter("ProtID", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            // Archiv is declared as bool, so archiv = false sends the value false. Only archiv =
            // null produces the typed null, which means null and false reach the store as
            // different values.
            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryProt_Result>("qryProt", filterParameter, protIDParameter, benutzerParameter, archivParameter);
        }
    
        /// <summary>
        /// qryProtAdr, qryProtAkt and qryProtMA take the same Prot and Benutzer int inputs and
        /// differ only in function name and result type. Each builds its own parameter objects.
        /// </summary>
        public virtual ObjectResult<qryProtAdr_Result> qryProtAdr(Nullable<int> prot, Nullable<int> benutzer)
        {
            var protParameter = prot.HasValue ?
                new ObjectParameter("Prot", prot) :
                new ObjectParameter("Prot", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryProtAdr_Result>("qryProtAdr", protParameter, benutzerParameter);
        }
    
        /// <summary>
        /// Same Prot and Benutzer pair as qryProtAdr; the rows are mapped to qryProtAkt_Result.
        /// </summary>
        public virtual ObjectResult<qryProtAkt_Result> qryProtAkt(Nullable<int> prot, Nullable<int> benutzer)
        {
            var protParameter = prot.HasValue ?
                new ObjectParameter("Prot", prot) :
                new ObjectParameter("Prot", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryProtAkt_Result>("qryProtAkt", protParameter, benutzerParameter);
        }
    
        /// <summary>
        /// Same Prot and Benutzer pair again; the rows are mapped to qryProtMA_Result.
        /// </summary>
        public virtual ObjectResult<qryProtMA_Result> qryProtMA(Nullable<int> prot, Nullable<int> benutzer)
        {
            var protParameter = prot.HasValue ?
                new ObjectParameter("Prot", prot) :
                new ObjectParameter("Prot", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryProtMA_Result>("qryProtMA", protParameter, benutzerParameter);
        }
    
        /// <summary>
        /// Combines a string Filter with a nullable bool Archiv. For example, (null, true) sends a
        /// typed null string and true, and (null, null) sends two typed nulls.
        /// </summary>
        public virtual ObjectResult<qryStammAdrArt_Result> qryStammAdrArt(string filter, Nullable<bool> archiv)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammAdrArt_Result>("qryStammAdrArt", filterParameter, archivParameter);
        }
    
        /// <summary>
        /// Takes a single Filter string, using the same null handling as qryPers_Ueber.
        /// </summary>
        public virtual ObjectResult<qryStammAnreden_Result> qryStammAnreden(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammAnreden_Result>("qryStammAnreden", filterParameter);
        }
    
        /// <summary>
        /// Takes a single Filter string; the rows are typed as qryStammArtikel_Result.
        /// </summary>
        public virtual ObjectResult<qryStammArtikel_Result> qryStammArtikel(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammArtikel_Result>("qryStammArtikel", filterParameter);
        }
    
        /// <summary>
        /// Adds an IDNr int to the Filter string, and each is checked separately. For example,
        /// filter = null with iDNr = 7 sends a typed null string and 7.
        /// </summary>
        public virtual ObjectResult<qryStammArtikelAdrPreis_Result> qryStammArtikelAdrPreis(string filter, Nullable<int> iDNr)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var iDNrParameter = iDNr.HasValue ?
                new ObjectParameter("IDNr", iDNr) :
                new ObjectParameter("IDNr", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammArtikelAdrPreis_Result>("qryStammArtikelAdrPreis", filterParameter, iDNrParameter);
        }
    
        /// <summary>
        /// Filter string plus Artikel int. Either one may be null and is then sent as a typed null
        /// of its declared type.
        /// </summary>
        public virtual ObjectResult<qryStammArtikelDatei_Result> qryStammArtikelDatei(string filter, Nullable<int> artikel)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var artikelParameter = artikel.HasValue ?
                new ObjectParameter("Artikel", artikel) :
                new ObjectParameter("Artikel", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammArtikelDatei_Result>("qryStammArtikelDatei", filterParameter, artikelParameter);
        }
    
        /// <summary>
        /// Artikel is the only input, so there is no Filter parameter here, unlike the neighbouring
        /// Artikel methods.
        /// </summary>
        public virtual ObjectResult<qryStammArtikelFzg_Result> qryStammArtikelFzg(Nullable<int> artikel)
        {
            var artikelParameter = artikel.HasValue ?
                new ObjectParameter("Artikel", artikel) :
                new ObjectParameter("Artikel", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammArtikelFzg_Result>("qryStammArtikelFzg", artikelParameter);
        }
    
        /// <summary>
        /// The methods from here to qryStammFBBer1 share one shape: a single Filter string, sent
        /// as-is or as a typed null string, with only the function name and result type changing.
        /// </summary>
        public virtual ObjectResult<qryStammBLZ_Result> qryStammBLZ(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammBLZ_Result>("qryStammBLZ", filterParameter);
        }
    
        /// <summary>
        /// Filter-only call; the rows are mapped to qryStammDSGVO_Result.
        /// </summary>
        public virtual ObjectResult<qryStammDSGVO_Result> qryStammDSGVO(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammDSGVO_Result>("qryStammDSGVO", filterParameter);
        }
    
        /// <summary>
        /// Filter-only call; the rows are mapped to qryStammEinheit_Result.
        /// </summary>
        public virtual ObjectResult<qryStammEinheit_Result> qryStammEinheit(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammEinheit_Result>("qryStammEinheit", filterParameter);
        }
    
        /// <summary>
        /// Filter-only call; the rows are mapped to qryStammFakturaNrKreis_Result.
        /// </summary>
        public virtual ObjectResult<qryStammFakturaNrKreis_Result> qryStammFakturaNrKreis(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFakturaNrKreis_Result>("qryStammFakturaNrKreis", filterParameter);
        }
    
        /// <summary>
        /// Filter-only call; the rows are mapped to qryStammFBBer1_Result.
        /// </summary>
        public virtual ObjectResult<qryStammFBBer1_Result> qryStammFBBer1(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBBer1_Result>("qryStammFBBer1", filterParameter);
        }
    
        /// <summary>
        /// Filter string plus Bereich1 int. For example, ("a", null) sends Filter as "a" and
        /// Bereich1 as a typed null int.
        /// </summary>
        public virtual ObjectResult<qryStammFBBer2_Result> qryStammFBBer2(string filter, Nullable<int> bereich1)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var bereich1Parameter = bereich1.HasValue ?
                new ObjectParameter("Bereich1", bereich1) :
                new ObjectParameter("Bereich1", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBBer2_Result>("qryStammFBBer2", filterParameter, bereich1Parameter);
        }
    
        /// <summary>
        /// Like qryGlobalArch, this uses the non-generic ExecuteFunction and returns an int row
        /// count instead of rows. Its single input is the Kalender string.
        /// </summary>
        public virtual int qryStammFBKalender(string kalender)
        {
            var kalenderParameter = kalender != null ?
                new ObjectParameter("Kalender", kalender) :
                new ObjectParameter("Kalender", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("qryStammFBKalender", kalenderParameter);
        }
    
        /// <summary>
        /// Filter-only call; the rows are mapped to qryStammFBKursInfo_Result.
        /// </summary>
        public virtual ObjectResult<qryStammFBKursInfo_Result> qryStammFBKursInfo(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBKursInfo_Result>("qryStammFBKursInfo", filterParameter);
        }
    
        /// <summary>
        /// Filter-only call; the rows are mapped to qryStammFBRaum_Result.
        /// </summary>
        public virtual ObjectResult<qryStammFBRaum_Result> qryStammFBRaum(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBRaum_Result>("qryStammFBRaum", filterParameter);
        }
    
        /// <summary>
        /// Filter-only call; the rows are mapped to qryStammFBStatusVertrag_Result, and the result
        /// can be enumerated only once.
        /// </summary>
        public virtual ObjectResult<qryStammFBStatusVertrag_Result> qryStammFBStatusVertrag(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBStatusVertrag_Result>("qryStammFBStatusVertrag", filterParameter);
        }
    }
}
