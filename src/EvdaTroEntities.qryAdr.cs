/*
 * Exposes database functions on the EvdaTroEntities Entity Framework context as typed C# methods,
 * one method per function name. Every method follows the same path: it turns each argument into a
 * named ObjectParameter, then hands all of them to ObjectContext.ExecuteFunction under the
 * function name. A null argument becomes a parameter that carries only a CLR type and no value, so
 * the store receives a database null. The methods keep no state of their own and need no call
 * order between them. Each runs on the context's own connection, so they share that context's
 * lifetime and are not meant for concurrent use on one instance.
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
        /// Runs qryAdr_ListeAuswSelectAdd with fourteen arguments and returns the int from the
        /// non-generic ExecuteFunction. Most Nullable&lt;bool&gt; arguments sit next to a matching
        /// filter value: Datum with DatumAFilter, DatumEFilter and DatumAusw, PLZ with PLZAFilter
        /// and PLZEFilter, AdrArt with AdrArtFilter, Ort with OrtFilter. The method only forwards
        /// these values and checks nothing itself. Any rule between a bool and its filter is
        /// applied by the store, for example whether DatumAFilter must come before DatumEFilter.
        /// </summary>
        public virtual int qryAdr_ListeAuswSelectAdd(Nullable<int> benutzer, Nullable<bool> datum, Nullable<System.DateTime> datumAFilter, Nullable<System.DateTime> datumEFilter, string datumAusw, Nullable<bool> pLZ, string pLZAFilter, string pLZEFilter, Nullable<bool> adrArt, Nullable<int> adrArtFilter, Nullable<bool> ort, string ortFilter, Nullable<bool> aP, Nullable<int> grp)
        {
            // A parameter with no value still has to name its type. Here typeof(int) lets Entity
            // Framework build a correctly typed database null when benutzer is null, instead of
            // failing to infer a type from a missing value. Each later parameter repeats this
            // pattern with its own type.
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var datumParameter = datum.HasValue ?
                new ObjectParameter("Datum", datum) :
                new ObjectParameter("Datum", typeof(bool));
    
            // DateTime values are passed through as they are, with no time-zone or range
            // conversion. A date that the store's column type cannot hold causes an error when the
            // function runs, not when this parameter is built.
            var datumAFilterParameter = datumAFilter.HasValue ?
                new ObjectParameter("DatumAFilter", datumAFilter) :
                new ObjectParameter("DatumAFilter", typeof(System.DateTime));
    
            var datumEFilterParameter = datumEFilter.HasValue ?
                new ObjectParameter("DatumEFilter", datumEFilter) :
                new ObjectParameter("DatumEFilter", typeof(System.DateTime));
    
            // For string arguments, only null takes the typed-null branch. An empty string "" is a
            // real value, so it is sent as an empty string and not as a database null. Callers who
            // mean "no filter" must pass null if the store treats the two cases differently.
            var datumAuswParameter = datumAusw != null ?
                new ObjectParameter("DatumAusw", datumAusw) :
                new ObjectParameter("DatumAusw", typeof(string));
    
            var pLZParameter = pLZ.HasValue ?
                new ObjectParameter("PLZ", pLZ) :
                new ObjectParameter("PLZ", typeof(bool));
    
            var pLZAFilterParameter = pLZAFilter != null ?
                new ObjectParameter("PLZAFilter", pLZAFilter) :
                new ObjectParameter("PLZAFilter", typeof(string));
    
            var pLZEFilterParameter = pLZEFilter != null ?
                new ObjectParameter("PLZEFilter", pLZEFilter) :
                new ObjectParameter("PLZEFilter", typeof(string));
    
            var adrArtParameter = adrArt.HasValue ?
                new ObjectParameter("AdrArt", adrArt) :
                new ObjectParameter("AdrArt", typeof(bool));
    
            var adrArtFilterParameter = adrArtFilter.HasValue ?
                new ObjectParameter("AdrArtFilter", adrArtFilter) :
                new ObjectParameter("AdrArtFilter", typeof(int));
    
            var ortParameter = ort.HasValue ?
                new ObjectParameter("Ort", ort) :
                new ObjectParameter("Ort", typeof(bool));
    
            var ortFilterParameter = ortFilter != null ?
                new ObjectParameter("OrtFilter", ortFilter) :
                new ObjectParameter("OrtFilter", typeof(string));
    
            var aPParameter = aP.HasValue ?
                new ObjectParameter("AP", aP) :
                new ObjectParameter("AP", typeof(bool));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is needed to
            // reach ObjectContext. The non-generic ExecuteFunction returns the rows-affected count
            // reported by the store, and this method returns that count unchanged. The parameter
            // names, such as "Benutzer" and "PLZAFilter", must match the function import's
            // parameter names in the model, or the call fails when it executes.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("qryAdr_ListeAuswSelectAdd", benutzerParameter, datumParameter, datumAFilterParameter, datumEFilterParameter, datumAuswParameter, pLZParameter, pLZAFilterParameter, pLZEFilterParameter, adrArtParameter, adrArtFilterParameter, ortParameter, ortFilterParameter, aPParameter, grpParameter);
        }
    
        /// <summary>
        /// Runs qryAdr_ListeAuswSelectDel with the same filter set as qryAdr_ListeAuswSelectAdd,
        /// with two differences: it adds a leading string vorgabe and has no grp argument. Callers
        /// switching between the two methods must account for both changes. Like the Add method, it
        /// returns the store's int result through the non-generic ExecuteFunction.
        /// </summary>
        public virtual int qryAdr_ListeAuswSelectDel(string vorgabe, Nullable<int> benutzer, Nullable<bool> datum, Nullable<System.DateTime> datumAFilter, Nullable<System.DateTime> datumEFilter, string datumAusw, Nullable<bool> pLZ, string pLZAFilter, string pLZEFilter, Nullable<bool> adrArt, Nullable<int> adrArtFilter, Nullable<bool> ort, string ortFilter, Nullable<bool> aP)
        {
            // vorgabe uses the same null handling as every other string here: null becomes a typed
            // string null, while "" is sent as a value.
            var vorgabeParameter = vorgabe != null ?
                new ObjectParameter("Vorgabe", vorgabe) :
                new ObjectParameter("Vorgabe", typeof(string));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var datumParameter = datum.HasValue ?
                new ObjectParameter("Datum", datum) :
                new ObjectParameter("Datum", typeof(bool));
    
            var datumAFilterParameter = datumAFilter.HasValue ?
                new ObjectParameter("DatumAFilter", datumAFilter) :
                new ObjectParameter("DatumAFilter", typeof(System.DateTime));
    
            var datumEFilterParameter = datumEFilter.HasValue ?
                new ObjectParameter("DatumEFilter", datumEFilter) :
                new ObjectParameter("DatumEFilter", typeof(System.DateTime));
    
            var datumAuswParameter = datumAusw != null ?
                new ObjectParameter("DatumAusw", datumAusw) :
                new ObjectParameter("DatumAusw", typeof(string));
    
            var pLZParameter = pLZ.HasValue ?
                new ObjectParameter("PLZ", pLZ) :
                new ObjectParameter("PLZ", typeof(bool));
    
            var pLZAFilterParameter = pLZAFilter != null ?
                new ObjectParameter("PLZAFilter", pLZAFilter) :
                new ObjectParameter("PLZAFilter", typeof(string));
    
            var pLZEFilterParameter = pLZEFilter != null ?
                new ObjectParameter("PLZEFilter", pLZEFilter) :
                new ObjectParameter("PLZEFilter", typeof(string));
    
            var adrArtParameter = adrArt.HasValue ?
                new ObjectParameter("AdrArt", adrArt) :
                new ObjectParameter("AdrArt", typeof(bool));
    
            var adrArtFilterParameter = adrArtFilter.HasValue ?
                new ObjectParameter("AdrArtFilter", adrArtFilter) :
                new ObjectParameter("AdrArtFilter", typeof(int));
    
            var ortParameter = ort.HasValue ?
                new ObjectParameter("Ort", ort) :
                new ObjectParameter("Ort", typeof(bool));
    
            var ortFilterParameter = ortFilter != null ?
                new ObjectParameter("OrtFilter", ortFilter) :
                new ObjectParameter("OrtFilter", typeof(string));
    
            var aPParameter = aP.HasValue ?
                new ObjectParameter("AP", aP) :
                new ObjectParameter("AP", typeof(bool));
    
            // The parameters are passed in the same order as the method's arguments, with Vorgabe
            // first. Adding or renaming an argument means updating both the ObjectParameter name
            // and this list, because an unlisted parameter never reaches the store.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("qryAdr_ListeAuswSelectDel", vorgabeParameter, benutzerParameter, datumParameter, datumAFilterParameter, datumEFilterParameter, datumAuswParameter, pLZParameter, pLZAFilterParameter, pLZEFilterParameter, adrArtParameter, adrArtFilterParameter, ortParameter, ortFilterParameter, aPParameter);
        }
    
        /// <summary>
        /// Returns the rows of qryAdr_ListeImport as qryAdr_ListeImport_Result objects. The generic
        /// ExecuteFunction materializes rows as the ObjectResult is enumerated. An ObjectResult can
        /// be enumerated only once, so callers who need the rows again should copy them, for
        /// example with ToList.
        /// </summary>
        public virtual ObjectResult<qryAdr_ListeImport_Result> qryAdr_ListeImport(string filter, Nullable<int> benutzer)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            // Filter and Benutzer are the only inputs. Passing null for both sends two database
            // nulls, and what that returns is decided by the store function.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_ListeImport_Result>("qryAdr_ListeImport", filterParameter, benutzerParameter);
        }
    
        /// <summary>
        /// Runs qryAdr_Ueber with three string arguments (filter, filterFeld, bereich) and three
        /// int arguments (benutzer, benutzerFav, grp). The rows are returned as qryAdr_Ueber_Result
        /// objects. The same single-enumeration rule applies to the returned ObjectResult.
        /// </summary>
        public virtual ObjectResult<qryAdr_Ueber_Result> qryAdr_Ueber(string filter, string filterFeld, string bereich, Nullable<int> benutzer, Nullable<int> benutzerFav, Nullable<int> grp)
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
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var benutzerFavParameter = benutzerFav.HasValue ?
                new ObjectParameter("BenutzerFav", benutzerFav) :
                new ObjectParameter("BenutzerFav", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_Ueber_Result>("qryAdr_Ueber", filterParameter, filterFeldParameter, bereichParameter, benutzerParameter, benutzerFavParameter, grpParameter);
        }
    
        /// <summary>
        /// Runs qryAdr_UeberFBPPTKJP with seventeen arguments and returns
        /// qryAdr_UeberFBPPTKJP_Result rows. Most of the arguments are Nullable&lt;bool&gt; flags,
        /// with a few strings mixed in: vorg, filterText, pOder and kOder. Because many arguments
        /// share the same type, a swapped pair still compiles. Named arguments at call sites guard
        /// against that.
        /// </summary>
        public virtual ObjectResult<qryAdr_UeberFBPPTKJP_Result> qryAdr_UeberFBPPTKJP(string vorg, Nullable<bool> filter, string filterText, Nullable<bool> pPT1Bis, Nullable<bool> kPT1Bis, Nullable<bool> pPT1, string pOder, Nullable<bool> pPT2, Nullable<bool> pPA, Nullable<bool> kPT1, string kOder, Nullable<bool> kPT2, Nullable<bool> kPA, Nullable<bool> fAWB, Nullable<bool> fAGek, Nullable<bool> fAKoop, Nullable<int> benutzer)
        {
            var vorgParameter = vorg != null ?
                new ObjectParameter("Vorg", vorg) :
                new ObjectParameter("Vorg", typeof(string));
    
            // In this method Filter is a bool, unlike the string Filter in qryAdr_Ueber, so a
            // parameter named "Filter" has a different type depending on the function.
            var filterParameter = filter.HasValue ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(bool));
    
            var filterTextParameter = filterText != null ?
                new ObjectParameter("FilterText", filterText) :
                new ObjectParameter("FilterText", typeof(string));
    
            var pPT1BisParameter = pPT1Bis.HasValue ?
                new ObjectParameter("PPT1Bis", pPT1Bis) :
                new ObjectParameter("PPT1Bis", typeof(bool));
    
            var kPT1BisParameter = kPT1Bis.HasValue ?
                new ObjectParameter("KPT1Bis", kPT1Bis) :
                new ObjectParameter("KPT1Bis", typeof(bool));
    
            var pPT1Parameter = pPT1.HasValue ?
                new ObjectParameter("PPT1", pPT1) :
                new ObjectParameter("PPT1", typeof(bool));
    
            // pOder and kOder are strings placed between bool flags. A null here is sent as a
            // typed string null, while an empty string is sent as a value.
            var pOderParameter = pOder != null ?
                new ObjectParameter("POder", pOder) :
                new ObjectParameter("POder", typeof(string));
    
            var pPT2Parameter = pPT2.HasValue ?
                new ObjectParameter("PPT2", pPT2) :
                new ObjectParameter("PPT2", typeof(bool));
    
            var pPAParameter = pPA.HasValue ?
                new ObjectParameter("PPA", pPA) :
                new ObjectParameter("PPA", typeof(bool));
    
            var kPT1Parameter = kPT1.HasValue ?
                new ObjectParameter("KPT1", kPT1) :
                new ObjectParameter("KPT1", typeof(bool));
    
            var kOderParameter = kOder != null ?
                new ObjectParameter("KOder", kOder) :
                new ObjectParameter("KOder", typeof(string));
    
            var kPT2Parameter = kPT2.HasValue ?
                new ObjectParameter("KPT2", kPT2) :
                new ObjectParameter("KPT2", typeof(bool));
    
            var kPAParameter = kPA.HasValue ?
                new ObjectParameter("KPA", kPA) :
                new ObjectParameter("KPA", typeof(bool));
    
            var fAWBParameter = fAWB.HasValue ?
                new ObjectParameter("FAWB", fAWB) :
                new ObjectParameter("FAWB", typeof(bool));
    
            var fAGekParameter = fAGek.HasValue ?
                new ObjectParameter("FAGek", fAGek) :
                new ObjectParameter("FAGek", typeof(bool));
    
            var fAKoopParameter = fAKoop.HasValue ?
                new ObjectParameter("FAKoop", fAKoop) :
                new ObjectParameter("FAKoop", typeof(bool));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            // Benutzer is passed last to match the argument order. Name matching against the
            // function import is what binds each value to its store parameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_UeberFBPPTKJP_Result>("qryAdr_UeberFBPPTKJP", vorgParameter, filterParameter, filterTextParameter, pPT1BisParameter, kPT1BisParameter, pPT1Parameter, pOderParameter, pPT2Parameter, pPAParameter, kPT1Parameter, kOderParameter, kPT2Parameter, kPAParameter, fAWBParameter, fAGekParameter, fAKoopParameter, benutzerParameter);
        }
    
        /// <summary>
        /// Runs qryAdr_ZertListe with the single int argument benutzer. A null benutzer still runs
        /// the function, with a database null as its input.
        /// </summary>
        public virtual ObjectResult<qryAdr_ZertListe_Result> qryAdr_ZertListe(Nullable<int> benutzer)
        {
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdr_ZertListe_Result>("qryAdr_ZertListe", benutzerParameter);
        }
    
        /// <summary>
        /// Runs qryAdrAdrArt for one adresse value and returns qryAdrAdrArt_Result rows.
        /// </summary>
        public virtual ObjectResult<qryAdrAdrArt_Result> qryAdrAdrArt(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrAdrArt_Result>("qryAdrAdrArt", adresseParameter);
        }
    
        /// <summary>
        /// Runs qryAdrAkt with seven arguments mixing a string filter, four int arguments, a
        /// DateTime and the string addSub. Only null counts as missing for any of them. For
        /// example, anzahl = 0 is sent as 0, not as a database null.
        /// </summary>
        public virtual ObjectResult<qryAdrAkt_Result> qryAdrAkt(string filter, Nullable<int> adresse, Nullable<int> benutzer, Nullable<int> grp, Nullable<int> anzahl, Nullable<System.DateTime> datumAb, string addSub)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            var anzahlParameter = anzahl.HasValue ?
                new ObjectParameter("Anzahl", anzahl) :
                new ObjectParameter("Anzahl", typeof(int));
    
            // datumAb passes DateTime.MinValue as a real value, not as null. Whether the store's
            // date type accepts that value depends on the column type.
            var datumAbParameter = datumAb.HasValue ?
                new ObjectParameter("DatumAb", datumAb) :
                new ObjectParameter("DatumAb", typeof(System.DateTime));
    
            // addSub is sent as given. Any check of its allowed values happens in the store
            // function, not here.
            var addSubParameter = addSub != null ?
                new ObjectParameter("AddSub", addSub) :
                new ObjectParameter("AddSub", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrAkt_Result>("qryAdrAkt", filterParameter, adresseParameter, benutzerParameter, grpParameter, anzahlParameter, datumAbParameter, addSubParameter);
        }
    
        /// <summary>
        /// Runs qryAdrAP with a filter string and four int arguments, including adrAPID. Both
        /// adresse and adrAPID are forwarded independently, and the method does not require either
        /// one.
        /// </summary>
        public virtual ObjectResult<qryAdrAP_Result> qryAdrAP(string filter, Nullable<int> adresse, Nullable<int> adrAPID, Nullable<int> benutzer, Nullable<int> grp)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            var adrAPIDParameter = adrAPID.HasValue ?
                new ObjectParameter("AdrAPID", adrAPID) :
                new ObjectParameter("AdrAPID", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            // The returned ObjectResult keeps its data reader open until it is fully enumerated or
            // disposed. Running another command on the same context before then can fail,
            // depending on the connection settings.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrAP_Result>("qryAdrAP", filterParameter, adresseParameter, adrAPIDParameter, benutzerParameter, grpParameter);
        }
    
        /// <summary>
        /// Runs qryAdrArch for one adresse value and returns qryAdrArch_Result rows.
        /// </summary>
        public virtual ObjectResult<qryAdrArch_Result> qryAdrArch(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrArch_Result>("qryAdrArch", adresseParameter);
        }
    
        /// <summary>
        /// Runs qryAdrArtikel with a filter string and an adresse value.
        /// </summary>
        public virtual ObjectResult<qryAdrArtikel_Result> qryAdrArtikel(string filter, Nullable<int> adresse)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrArtikel_Result>("qryAdrArtikel", filterParameter, adresseParameter);
        }
    
        /// <summary>
        /// Runs qryAdrBank for one adresse value and returns qryAdrBank_Result rows.
        /// </summary>
        public virtual ObjectResult<qryAdrBank_Result> qryAdrBank(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrBank_Result>("qryAdrBank", adresseParameter);
        }
    
        /// <summary>
        /// Runs qryAdrBem with filter, adresse, adrBemID, archiv and benutzer. archiv is a
        /// Nullable&lt;bool&gt;, so three states reach the store: true, false and a database null
        /// when archiv is null.
        /// </summary>
        public virtual ObjectResult<qryAdrBem_Result> qryAdrBem(string filter, Nullable<int> adresse, Nullable<int> adrBemID, Nullable<bool> archiv, Nullable<int> benutzer)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            var adrBemIDParameter = adrBemID.HasValue ?
                new ObjectParameter("AdrBemID", adrBemID) :
                new ObjectParameter("AdrBemID", typeof(int));
    
            // archiv set to false is sent as a real false value. Only a null archiv takes the
            // typed-null branch below.
            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrBem_Result>("qryAdrBem", filterParameter, adresseParameter, adrBemIDParameter, archivParameter, benutzerParameter);
        }
    
        /// <summary>
        /// Runs qryAdrDatei with a filter string and an adresse value and returns
        /// qryAdrDatei_Result rows.
        /// </summary>
        public virtual ObjectResult<qryAdrDatei_Result> qryAdrDatei(string filter, Nullable<int> adresse)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrDatei_Result>("qryAdrDatei", filterParameter, adresseParameter);
        }
    
        /// <summary>
        /// Runs qryAdrDSGVO with two int arguments, adresse and adresseAP. Each is forwarded on its
        /// own, so either one, both or neither may be null.
        /// </summary>
        public virtual ObjectResult<qryAdrDSGVO_Result> qryAdrDSGVO(Nullable<int> adresse, Nullable<int> adresseAP)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            var adresseAPParameter = adresseAP.HasValue ?
                new ObjectParameter("AdresseAP", adresseAP) :
                new ObjectParameter("AdresseAP", typeof(int));
    
            // The generic ExecuteFunction maps each returned column to the matching property of
            // qryAdrDSGVO_Result. A column the type cannot hold raises an error while the rows are
            // enumerated, not at this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrDSGVO_Result>("qryAdrDSGVO", adresseParameter, adresseAPParameter);
        }
    
    }
}
