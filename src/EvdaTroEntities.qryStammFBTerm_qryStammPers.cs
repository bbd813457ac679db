/*
 * Wraps stored database functions as typed C# methods on the context, so callers can run them with
 * nullable arguments and read rows back. Each method follows the same path. Every argument is
 * turned into a named ObjectParameter. A missing value becomes a typed parameter with no value.
 * The parameters are then handed to ObjectContext.ExecuteFunction under the function's name. No
 * state is shared between the methods beyond the context itself, and they need no call order.
 * Because the methods are virtual, a subclass can override any of them, for example to return
 * canned rows.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace CalreVio
{
    public partial class EvdaTroEntities : DbContext
    {
        /// <summary>
        /// Forwards twenty-six arguments to the qryStammFBTerm function. Most come in pairs: a
        /// nullable bool and a filter value of matching name. Datum is the exception, as it pairs
        /// with two date values, ADatumFilter and EDatumFilter. Each argument becomes its own
        /// parameter, so a flag and its filter are never checked against each other here. Passing
        /// true with a null filter still sends both. Any combination of null and non-null values
        /// reaches the database as given.
        /// </summary>
        public virtual ObjectResult<qryStammFBTerm_Result> qryStammFBTerm(Nullable<bool> archiv, Nullable<bool> stJahr, string stJahrFilter, Nullable<bool> bereich, Nullable<int> bereichFilter, Nullable<bool> verNr, string verNrFilter, Nullable<bool> rubrik, string rubrikFilter, Nullable<bool> datum, Nullable<System.DateTime> aDatumFilter, Nullable<System.DateTime> eDatumFilter, Nullable<bool> doz, string dozFilter, Nullable<bool> titel, string titelFilter, Nullable<bool> farbe, string farbeFilter, Nullable<bool> bem, string bemFilter, Nullable<bool> status, Nullable<int> statusFilter, Nullable<bool> stattg, string stattgFilter, Nullable<bool> dozBez, string dozBezFilter)
        {
            // A null flag and a false flag are not the same at the database boundary. For example,
            // archiv = null takes the second branch and yields a parameter that carries only the
            // bool type and no value. archiv = false takes the first branch and sends an actual
            // false. The type argument is needed because ObjectParameter cannot infer a type from
            // a missing value.
            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));
    
            var stJahrParameter = stJahr.HasValue ?
                new ObjectParameter("StJahr", stJahr) :
                new ObjectParameter("StJahr", typeof(bool));
    
            // Strings are tested against null only. An empty string "" is a real value, so it is
            // sent as an empty string rather than as a missing parameter. Trimming or
            // blank-checking, if wanted, must happen before the call.
            var stJahrFilterParameter = stJahrFilter != null ?
                new ObjectParameter("StJahrFilter", stJahrFilter) :
                new ObjectParameter("StJahrFilter", typeof(string));
    
            var bereichParameter = bereich.HasValue ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(bool));
    
            // BereichFilter is an int, unlike most other filters in this method, which are
            // strings. A null here becomes an int-typed parameter with no value.
            var bereichFilterParameter = bereichFilter.HasValue ?
                new ObjectParameter("BereichFilter", bereichFilter) :
                new ObjectParameter("BereichFilter", typeof(int));
    
            var verNrParameter = verNr.HasValue ?
                new ObjectParameter("VerNr", verNr) :
                new ObjectParameter("VerNr", typeof(bool));
    
            var verNrFilterParameter = verNrFilter != null ?
                new ObjectParameter("VerNrFilter", verNrFilter) :
                new ObjectParameter("VerNrFilter", typeof(string));
    
            var rubrikParameter = rubrik.HasValue ?
                new ObjectParameter("Rubrik", rubrik) :
                new ObjectParameter("Rubrik", typeof(bool));
    
            var rubrikFilterParameter = rubrikFilter != null ?
                new ObjectParameter("RubrikFilter", rubrikFilter) :
                new ObjectParameter("RubrikFilter", typeof(string));
    
            var datumParameter = datum.HasValue ?
                new ObjectParameter("Datum", datum) :
                new ObjectParameter("Datum", typeof(bool));
    
            // The two dates are converted independently. Either one, both or neither may be
            // absent, and no check is made that ADatumFilter precedes EDatumFilter.
            var aDatumFilterParameter = aDatumFilter.HasValue ?
                new ObjectParameter("ADatumFilter", aDatumFilter) :
                new ObjectParameter("ADatumFilter", typeof(System.DateTime));
    
            var eDatumFilterParameter = eDatumFilter.HasValue ?
                new ObjectParameter("EDatumFilter", eDatumFilter) :
                new ObjectParameter("EDatumFilter", typeof(System.DateTime));
    
            var dozParameter = doz.HasValue ?
                new ObjectParameter("Doz", doz) :
                new ObjectParameter("Doz", typeof(bool));
    
            var dozFilterParameter = dozFilter != null ?
                new ObjectParameter("DozFilter", dozFilter) :
                new ObjectParameter("DozFilter", typeof(string));
    
            var titelParameter = titel.HasValue ?
                new ObjectParameter("Titel", titel) :
                new ObjectParameter("Titel", typeof(bool));
    
            var titelFilterParameter = titelFilter != null ?
                new ObjectParameter("TitelFilter", titelFilter) :
                new ObjectParameter("TitelFilter", typeof(string));
    
            var farbeParameter = farbe.HasValue ?
                new ObjectParameter("Farbe", farbe) :
                new ObjectParameter("Farbe", typeof(bool));
    
            var farbeFilterParameter = farbeFilter != null ?
                new ObjectParameter("FarbeFilter", farbeFilter) :
                new ObjectParameter("FarbeFilter", typeof(string));
    
            var bemParameter = bem.HasValue ?
                new ObjectParameter("Bem", bem) :
                new ObjectParameter("Bem", typeof(bool));
    
            var bemFilterParameter = bemFilter != null ?
                new ObjectParameter("BemFilter", bemFilter) :
                new ObjectParameter("BemFilter", typeof(string));
    
            var statusParameter = status.HasValue ?
                new ObjectParameter("Status", status) :
                new ObjectParameter("Status", typeof(bool));
    
            // StatusFilter is the second int-typed filter in this method. Like BereichFilter, it
            // takes an int-typed empty parameter when null.
            var statusFilterParameter = statusFilter.HasValue ?
                new ObjectParameter("StatusFilter", statusFilter) :
                new ObjectParameter("StatusFilter", typeof(int));
    
            var stattgParameter = stattg.HasValue ?
                new ObjectParameter("Stattg", stattg) :
                new ObjectParameter("Stattg", typeof(bool));
    
            var stattgFilterParameter = stattgFilter != null ?
                new ObjectParameter("StattgFilter", stattgFilter) :
                new ObjectParameter("StattgFilter", typeof(string));
    
            var dozBezParameter = dozBez.HasValue ?
                new ObjectParameter("DozBez", dozBez) :
                new ObjectParameter("DozBez", typeof(bool));
    
            var dozBezFilterParameter = dozBezFilter != null ?
                new ObjectParameter("DozBezFilter", dozBezFilter) :
                new ObjectParameter("DozBezFilter", typeof(string));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is needed to
            // reach the underlying ObjectContext. The first argument must match the function
            // import's name in the model, and each parameter name must match one of its declared
            // parameters. The returned ObjectResult streams rows as it is enumerated and can be
            // enumerated only once. A caller that needs the rows twice should copy them into a
            // list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBTerm_Result>("qryStammFBTerm", archivParameter, stJahrParameter, stJahrFilterParameter, bereichParameter, bereichFilterParameter, verNrParameter, verNrFilterParameter, rubrikParameter, rubrikFilterParameter, datumParameter, aDatumFilterParameter, eDatumFilterParameter, dozParameter, dozFilterParameter, titelParameter, titelFilterParameter, farbeParameter, farbeFilterParameter, bemParameter, bemFilterParameter, statusParameter, statusFilterParameter, stattgParameter, stattgFilterParameter, dozBezParameter, dozBezFilterParameter);
        }
    
        /// <summary>
        /// Runs qryStammFBTermBer with a single int key. A null terminNr is sent as an int-typed
        /// parameter without a value, not as zero.
        /// </summary>
        public virtual ObjectResult<qryStammFBTermBer_Result> qryStammFBTermBer(Nullable<int> terminNr)
        {
            var terminNrParameter = terminNr.HasValue ?
                new ObjectParameter("TerminNr", terminNr) :
                new ObjectParameter("TerminNr", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBTermBer_Result>("qryStammFBTermBer", terminNrParameter);
        }
    
        /// <summary>
        /// Unlike the other wrappers, this one returns scalar values rather than row objects. Each
        /// element of the result is a nullable decimal, so callers must handle null elements. An
        /// empty result is also possible when the function yields no rows. The date argument
        /// becomes a DateTime-typed parameter with no value when null.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> qryStammFBTermCopy(Nullable<int> termin, Nullable<System.DateTime> date)
        {
            var terminParameter = termin.HasValue ?
                new ObjectParameter("Termin", termin) :
                new ObjectParameter("Termin", typeof(int));
    
            var dateParameter = date.HasValue ?
                new ObjectParameter("Date", date) :
                new ObjectParameter("Date", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("qryStammFBTermCopy", terminParameter, dateParameter);
        }
    
        /// <summary>
        /// Same single-key pattern as qryStammFBTermBer, but the function name and result type
        /// differ. The TerminNr parameter name is shared by the two.
        /// </summary>
        public virtual ObjectResult<qryStammFBTermDoz_Result> qryStammFBTermDoz(Nullable<int> terminNr)
        {
            var terminNrParameter = terminNr.HasValue ?
                new ObjectParameter("TerminNr", terminNr) :
                new ObjectParameter("TerminNr", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBTermDoz_Result>("qryStammFBTermDoz", terminNrParameter);
        }
    
        /// <summary>
        /// Takes verID rather than a TerminNr, and maps the rows to qryStammFBTermFeedback_Result.
        /// </summary>
        public virtual ObjectResult<qryStammFBTermFeedback_Result> qryStammFBTermFeedback(Nullable<int> verID)
        {
            var verIDParameter = verID.HasValue ?
                new ObjectParameter("VerID", verID) :
                new ObjectParameter("VerID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBTermFeedback_Result>("qryStammFBTermFeedback", verIDParameter);
        }
    
        /// <summary>
        /// Uses the same VerID parameter as qryStammFBTermFeedback, but runs a different function
        /// and yields qryStammFBTermLstTln_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammFBTermLstTln_Result> qryStammFBTermLstTln(Nullable<int> verID)
        {
            var verIDParameter = verID.HasValue ?
                new ObjectParameter("VerID", verID) :
                new ObjectParameter("VerID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBTermLstTln_Result>("qryStammFBTermLstTln", verIDParameter);
        }
    
        /// <summary>
        /// Combines a text filter with an Archiv flag. As in qryStammFBTerm, a null filter and an
        /// empty filter are sent differently. A null archiv and a false archiv are also sent
        /// differently.
        /// </summary>
        public virtual ObjectResult<qryStammFBTermTexte_Result> qryStammFBTermTexte(string filter, Nullable<bool> archiv)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBTermTexte_Result>("qryStammFBTermTexte", filterParameter, archivParameter);
        }
    
        /// <summary>
        /// Single int key; a null textNr gives an int-typed parameter with no value.
        /// </summary>
        public virtual ObjectResult<qryStammFBTermTexteLit_Result> qryStammFBTermTexteLit(Nullable<int> textNr)
        {
            var textNrParameter = textNr.HasValue ?
                new ObjectParameter("TextNr", textNr) :
                new ObjectParameter("TextNr", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBTermTexteLit_Result>("qryStammFBTermTexteLit", textNrParameter);
        }
    
        /// <summary>
        /// Mixes three parameter types: two ints, a bool and a string. Each one falls back to a
        /// value-less parameter of its own type when null. For example, feld = null still yields a
        /// string-typed Feld parameter, so the function always receives all five parameters.
        /// </summary>
        public virtual ObjectResult<qryStammFBTermVerLst_Result> qryStammFBTermVerLst(Nullable<int> auswahl, Nullable<bool> alle, string feld, Nullable<int> adrNr, Nullable<int> ber)
        {
            var auswahlParameter = auswahl.HasValue ?
                new ObjectParameter("Auswahl", auswahl) :
                new ObjectParameter("Auswahl", typeof(int));
    
            var alleParameter = alle.HasValue ?
                new ObjectParameter("Alle", alle) :
                new ObjectParameter("Alle", typeof(bool));
    
            var feldParameter = feld != null ?
                new ObjectParameter("Feld", feld) :
                new ObjectParameter("Feld", typeof(string));
    
            var adrNrParameter = adrNr.HasValue ?
                new ObjectParameter("AdrNr", adrNr) :
                new ObjectParameter("AdrNr", typeof(int));
    
            var berParameter = ber.HasValue ?
                new ObjectParameter("Ber", ber) :
                new ObjectParameter("Ber", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammFBTermVerLst_Result>("qryStammFBTermVerLst", auswahlParameter, alleParameter, feldParameter, adrNrParameter, berParameter);
        }
    
        /// <summary>
        /// From here through qryStammOrdner, each wrapper takes one string filter and runs the
        /// function of the same name. The only difference between them is the function name and the
        /// result type. A null filter is sent as a string-typed parameter with no value.
        /// </summary>
        public virtual ObjectResult<qryStammGruppe_Result> qryStammGruppe(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammGruppe_Result>("qryStammGruppe", filterParameter);
        }
    
        /// <summary>
        /// Same one-filter pattern as qryStammGruppe, returning qryStammKontaktart_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammKontaktart_Result> qryStammKontaktart(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammKontaktart_Result>("qryStammKontaktart", filterParameter);
        }
    
        /// <summary>
        /// Same one-filter pattern, returning qryStammLand_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammLand_Result> qryStammLand(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammLand_Result>("qryStammLand", filterParameter);
        }
    
        /// <summary>
        /// Same one-filter pattern, returning qryStammLeihartikel_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammLeihartikel_Result> qryStammLeihartikel(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammLeihartikel_Result>("qryStammLeihartikel", filterParameter);
        }
    
        /// <summary>
        /// Same one-filter pattern, returning qryStammLeihartikelBereich_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammLeihartikelBereich_Result> qryStammLeihartikelBereich(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammLeihartikelBereich_Result>("qryStammLeihartikelBereich", filterParameter);
        }
    
        /// <summary>
        /// Breaks the filter pattern by taking an int key, NrArt, instead of a string.
        /// </summary>
        public virtual ObjectResult<qryStammLeihartikelHist_Result> qryStammLeihartikelHist(Nullable<int> nrArt)
        {
            var nrArtParameter = nrArt.HasValue ?
                new ObjectParameter("NrArt", nrArt) :
                new ObjectParameter("NrArt", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammLeihartikelHist_Result>("qryStammLeihartikelHist", nrArtParameter);
        }
    
        /// <summary>
        /// Same one-filter pattern, returning qryStammMwSt_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammMwSt_Result> qryStammMwSt(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammMwSt_Result>("qryStammMwSt", filterParameter);
        }
    
        /// <summary>
        /// Same one-filter pattern, returning qryStammNetz_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammNetz_Result> qryStammNetz(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammNetz_Result>("qryStammNetz", filterParameter);
        }
    
        /// <summary>
        /// Same one-filter pattern, returning qryStammOrdner_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammOrdner_Result> qryStammOrdner(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammOrdner_Result>("qryStammOrdner", filterParameter);
        }
    
        /// <summary>
        /// Sends both a text filter and an int id. Neither is required by this code. Both may be
        /// null at once, and the function then receives two value-less parameters.
        /// </summary>
        public virtual ObjectResult<qryStammPers_Result> qryStammPers(string filter, Nullable<int> persID)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var persIDParameter = persID.HasValue ?
                new ObjectParameter("PersID", persID) :
                new ObjectParameter("PersID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPers_Result>("qryStammPers", filterParameter, persIDParameter);
        }
    
        /// <summary>
        /// Three parameters: a string filter, an int Benutzer and a bool Archiv. Each one is made
        /// independently with the same null-to-typed-empty rule.
        /// </summary>
        public virtual ObjectResult<qryStammPersAZeit_Result> qryStammPersAZeit(string filter, Nullable<int> benutzer, Nullable<bool> archiv)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPersAZeit_Result>("qryStammPersAZeit", filterParameter, benutzerParameter, archivParameter);
        }
    
        /// <summary>
        /// The filter plus Benutzer pair here is the same shape as in qryStammPersConfigOut and
        /// qryStammPersGruppe. Only the function name and result type tell these wrappers apart.
        /// </summary>
        public virtual ObjectResult<qryStammPersConfig_Result> qryStammPersConfig(string filter, Nullable<int> benutzer)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPersConfig_Result>("qryStammPersConfig", filterParameter, benutzerParameter);
        }
    
        /// <summary>
        /// Same parameter shape as qryStammPersConfig, but runs qryStammPersConfigOut.
        /// </summary>
        public virtual ObjectResult<qryStammPersConfigOut_Result> qryStammPersConfigOut(string filter, Nullable<int> benutzer)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPersConfigOut_Result>("qryStammPersConfigOut", filterParameter, benutzerParameter);
        }
    
        /// <summary>
        /// The two date bounds arrive as strings, not DateTime values as in qryStammFBTerm. They
        /// are passed on as text unchanged. No parsing, format check or ordering check happens
        /// here, and an empty string is sent as an empty string.
        /// </summary>
        public virtual ObjectResult<qryStammPersFB_Result> qryStammPersFB(Nullable<int> benutzer, string aDatum, string eDatum)
        {
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var aDatumParameter = aDatum != null ?
                new ObjectParameter("ADatum", aDatum) :
                new ObjectParameter("ADatum", typeof(string));
    
            var eDatumParameter = eDatum != null ?
                new ObjectParameter("EDatum", eDatum) :
                new ObjectParameter("EDatum", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPersFB_Result>("qryStammPersFB", benutzerParameter, aDatumParameter, eDatumParameter);
        }
    
        /// <summary>
        /// Filter plus Benutzer, mapped to qryStammPersGruppe_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammPersGruppe_Result> qryStammPersGruppe(string filter, Nullable<int> benutzer)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPersGruppe_Result>("qryStammPersGruppe", filterParameter, benutzerParameter);
        }
    
        /// <summary>
        /// JahrMonat is passed as a plain string. Its format is not checked here, and a null
        /// becomes a string-typed parameter with no value.
        /// </summary>
        public virtual ObjectResult<qryStammPersLohnliste_Result> qryStammPersLohnliste(string jahrMonat)
        {
            var jahrMonatParameter = jahrMonat != null ?
                new ObjectParameter("JahrMonat", jahrMonat) :
                new ObjectParameter("JahrMonat", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPersLohnliste_Result>("qryStammPersLohnliste", jahrMonatParameter);
        }
    
        /// <summary>
        /// From here to the end, each wrapper takes only the nullable Benutzer int and runs its
        /// same-named function.
        /// </summary>
        public virtual ObjectResult<qryStammPersStamm_Result> qryStammPersStamm(Nullable<int> benutzer)
        {
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPersStamm_Result>("qryStammPersStamm", benutzerParameter);
        }
    
        /// <summary>
        /// Same Benutzer-only pattern, returning qryStammPersZugriff_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammPersZugriff_Result> qryStammPersZugriff(Nullable<int> benutzer)
        {
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPersZugriff_Result>("qryStammPersZugriff", benutzerParameter);
        }
    
        /// <summary>
        /// Same Benutzer-only pattern, returning qryStammPersZugriffModule_Result rows. As with
        /// every wrapper here, the result can be enumerated only once.
        /// </summary>
        public virtual ObjectResult<qryStammPersZugriffModule_Result> qryStammPersZugriffModule(Nullable<int> benutzer)
        {
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPersZugriffModule_Result>("qryStammPersZugriffModule", benutzerParameter);
        }
    }

}
