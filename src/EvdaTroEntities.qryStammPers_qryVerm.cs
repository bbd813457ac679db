/*
 * Exposes database functions as typed methods on the entity context: each method turns its
 * arguments into named ObjectParameter objects and hands them to ObjectContext.ExecuteFunction,
 * which runs the function import of that name and materializes its rows. A null argument still
 * yields a parameter, typed but without a value, so the database receives NULL for it instead of
 * the parameter being left out. The methods share no state besides the context they run on and
 * need no call order. Each returned ObjectResult reads from the executed query and can be
 * enumerated only once, so callers needing the rows twice should copy them to a list first. One
 * method returns scalar decimals and one returns only a count of affected rows.
 */
namespace CalreVio
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    
    public partial class EvdaTroEntities : DbContext
    {
        /// <summary>
        /// Runs qryStammPersZuschlag with a text filter and an int user value; rows come back as
        /// qryStammPersZuschlag_Result objects, materialized as the result is enumerated. The
        /// method is virtual, so a derived context can override it.
        /// </summary>
        public virtual ObjectResult<qryStammPersZuschlag_Result> qryStammPersZuschlag(string filter, Nullable<int> benutzer)
        {
            // A null string carries no type, so the parameter is built from typeof(string)
            // instead; its Value stays null and is sent as a database NULL.
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            // The HasValue test keeps the declared int type when benutzer is null:
            // qryStammPersZuschlag("a", null) sends Filter = "a" and Benutzer = NULL.
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));

            // The cast to IObjectContextAdapter reaches the ObjectContext beneath this DbContext,
            // which is where ExecuteFunction lives. The first string must name a function import
            // in the model, or the call fails at run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPersZuschlag_Result>("qryStammPersZuschlag", filterParameter, benutzerParameter);
        }

        /// <summary>
        /// Single-argument lookup: only the text filter is passed, and a null filter is sent as
        /// NULL.
        /// </summary>
        public virtual ObjectResult<qryStammPLZOrt_Result> qryStammPLZOrt(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammPLZOrt_Result>("qryStammPLZOrt", filterParameter);
        }

        /// <summary>
        /// Three-argument project query. The archive flag is a nullable bool, so callers can send
        /// true, false or NULL, and NULL is not turned into false.
        /// </summary>
        public virtual ObjectResult<qryStammProj1_Result> qryStammProj1(string filter, Nullable<int> benutzer, Nullable<bool> archiv)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));

            // Example: qryStammProj1(null, 7, false) sends Filter = NULL, Benutzer = 7 and Archiv
            // = false.
            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));

            // The parameter objects are passed in the same order as the method signature, each
            // under the name given when it was built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammProj1_Result>("qryStammProj1", filterParameter, benutzerParameter, archivParameter);
        }

        /// <summary>
        /// Same shape as qryStammProj1, but the second argument is the int ProjNr instead of
        /// Benutzer.
        /// </summary>
        public virtual ObjectResult<qryStammProj2_Result> qryStammProj2(string filter, Nullable<int> projNr, Nullable<bool> archiv)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            // A null projNr keeps typeof(int), so the parameter still has a declared type while
            // its value is NULL.
            var projNrParameter = projNr.HasValue ?
                new ObjectParameter("ProjNr", projNr) :
                new ObjectParameter("ProjNr", typeof(int));

            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammProj2_Result>("qryStammProj2", filterParameter, projNrParameter, archivParameter);
        }

        /// <summary>
        /// Takes both ProjNr and Benutzer. Either may be null independently, giving four
        /// combinations of NULL and set values.
        /// </summary>
        public virtual ObjectResult<qryStammProjBet_Result> qryStammProjBet(string filter, Nullable<int> projNr, Nullable<int> benutzer)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            var projNrParameter = projNr.HasValue ?
                new ObjectParameter("ProjNr", projNr) :
                new ObjectParameter("ProjNr", typeof(int));

            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));

            // Returns qryStammProjBet_Result rows; nothing runs until this line, since building
            // ObjectParameter objects only prepares values.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammProjBet_Result>("qryStammProjBet", filterParameter, projNrParameter, benutzerParameter);
        }

        /// <summary>
        /// qryStammStatus and the six methods after it, up to qryStammZugangRubrik except
        /// qryStammZentral, share one pattern: a single string Filter and a result type named after
        /// the function.
        /// </summary>
        public virtual ObjectResult<qryStammStatus_Result> qryStammStatus(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            // The function name string and the generic result type must both match what the model
            // declares for this import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammStatus_Result>("qryStammStatus", filterParameter);
        }

        public virtual ObjectResult<qryStammTextbau_Result> qryStammTextbau(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammTextbau_Result>("qryStammTextbau", filterParameter);
        }

        /// <summary>
        /// Passes only Filter to qryStammVermFzgArt; a null value reaches the database as NULL.
        /// </summary>
        public virtual ObjectResult<qryStammVermFzgArt_Result> qryStammVermFzgArt(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammVermFzgArt_Result>("qryStammVermFzgArt", filterParameter);
        }

        public virtual ObjectResult<qryStammVersandart_Result> qryStammVersandart(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammVersandart_Result>("qryStammVersandart", filterParameter);
        }

        public virtual ObjectResult<qryStammZahlart_Result> qryStammZahlart(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammZahlart_Result>("qryStammZahlart", filterParameter);
        }

        /// <summary>
        /// The only method here with no arguments, so ExecuteFunction receives no parameter objects
        /// at all.
        /// </summary>
        public virtual ObjectResult<qryStammZentral_Result> qryStammZentral()
        {
            // Even without inputs the result is an ObjectResult and, like the others, can be
            // enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammZentral_Result>("qryStammZentral");
        }

        /// <summary>
        /// Same single-filter pattern, returning qryStammZert_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammZert_Result> qryStammZert(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammZert_Result>("qryStammZert", filterParameter);
        }

        /// <summary>
        /// Same single-filter pattern, returning qryStammZugangRubrik_Result rows.
        /// </summary>
        public virtual ObjectResult<qryStammZugangRubrik_Result> qryStammZugangRubrik(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryStammZugangRubrik_Result>("qryStammZugangRubrik", filterParameter);
        }

        /// <summary>
        /// Builds 31 parameters for qryVerm. Most come in pairs: a nullable bool switch followed by
        /// its filter value. DatumAbh and DatumAbl each carry two DateTime values, Wochen carries
        /// one DateTime, and Archiv, Storno and DispoNrVorh have no filter of their own. Each
        /// argument is converted on its own, so a switch can be sent without its filter or a filter
        /// without its switch.
        /// </summary>
        public virtual ObjectResult<qryVerm_Result> qryVerm(Nullable<bool> archiv, Nullable<bool> dispoNr, string dispoNrFilter, Nullable<bool> kW, string kWFilter, Nullable<bool> aVV, string aVVFilter, Nullable<bool> datumAbh, Nullable<System.DateTime> datumAbhVFilter, Nullable<System.DateTime> datumAbhBFilter, Nullable<bool> datumAbl, Nullable<System.DateTime> datumAblVFilter, Nullable<System.DateTime> datumAblBFilter, Nullable<bool> tourVon, string tourVonFilter, Nullable<bool> tourNach, string tourNachFilter, Nullable<bool> wochen, Nullable<System.DateTime> wochenFilter, Nullable<bool> matArt, string matArtFilter, Nullable<bool> aG, string aGFilter, Nullable<bool> sped, string spedFilter, Nullable<bool> aN, string aNFilter, Nullable<bool> leer, string leerFilter, Nullable<bool> storno, Nullable<bool> dispoNrVorh)
        {
            // Nullable bools become typed bool parameters; a null switch is sent as NULL, not as
            // false.
            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));

            var dispoNrParameter = dispoNr.HasValue ?
                new ObjectParameter("DispoNr", dispoNr) :
                new ObjectParameter("DispoNr", typeof(bool));

            // Text filters use the string pattern: a null dispoNrFilter gives a typeof(string)
            // parameter with no value.
            var dispoNrFilterParameter = dispoNrFilter != null ?
                new ObjectParameter("DispoNrFilter", dispoNrFilter) :
                new ObjectParameter("DispoNrFilter", typeof(string));

            var kWParameter = kW.HasValue ?
                new ObjectParameter("KW", kW) :
                new ObjectParameter("KW", typeof(bool));

            var kWFilterParameter = kWFilter != null ?
                new ObjectParameter("KWFilter", kWFilter) :
                new ObjectParameter("KWFilter", typeof(string));

            var aVVParameter = aVV.HasValue ?
                new ObjectParameter("AVV", aVV) :
                new ObjectParameter("AVV", typeof(bool));

            var aVVFilterParameter = aVVFilter != null ?
                new ObjectParameter("AVVFilter", aVVFilter) :
                new ObjectParameter("AVVFilter", typeof(string));

            // DatumAbh is a bool switch; the two DateTime values that belong to it follow in the
            // next two parameters.
            var datumAbhParameter = datumAbh.HasValue ?
                new ObjectParameter("DatumAbh", datumAbh) :
                new ObjectParameter("DatumAbh", typeof(bool));

            // Date parameters keep typeof(System.DateTime) when empty, so datumAbhVFilter = null
            // with datumAbhBFilter set sends one NULL and one date.
            var datumAbhVFilterParameter = datumAbhVFilter.HasValue ?
                new ObjectParameter("DatumAbhVFilter", datumAbhVFilter) :
                new ObjectParameter("DatumAbhVFilter", typeof(System.DateTime));

            var datumAbhBFilterParameter = datumAbhBFilter.HasValue ?
                new ObjectParameter("DatumAbhBFilter", datumAbhBFilter) :
                new ObjectParameter("DatumAbhBFilter", typeof(System.DateTime));

            // DatumAbl repeats the DatumAbh layout: one bool switch and two DateTime values.
            var datumAblParameter = datumAbl.HasValue ?
                new ObjectParameter("DatumAbl", datumAbl) :
                new ObjectParameter("DatumAbl", typeof(bool));

            var datumAblVFilterParameter = datumAblVFilter.HasValue ?
                new ObjectParameter("DatumAblVFilter", datumAblVFilter) :
                new ObjectParameter("DatumAblVFilter", typeof(System.DateTime));

            var datumAblBFilterParameter = datumAblBFilter.HasValue ?
                new ObjectParameter("DatumAblBFilter", datumAblBFilter) :
                new ObjectParameter("DatumAblBFilter", typeof(System.DateTime));

            var tourVonParameter = tourVon.HasValue ?
                new ObjectParameter("TourVon", tourVon) :
                new ObjectParameter("TourVon", typeof(bool));

            var tourVonFilterParameter = tourVonFilter != null ?
                new ObjectParameter("TourVonFilter", tourVonFilter) :
                new ObjectParameter("TourVonFilter", typeof(string));

            var tourNachParameter = tourNach.HasValue ?
                new ObjectParameter("TourNach", tourNach) :
                new ObjectParameter("TourNach", typeof(bool));

            var tourNachFilterParameter = tourNachFilter != null ?
                new ObjectParameter("TourNachFilter", tourNachFilter) :
                new ObjectParameter("TourNachFilter", typeof(string));

            var wochenParameter = wochen.HasValue ?
                new ObjectParameter("Wochen", wochen) :
                new ObjectParameter("Wochen", typeof(bool));

            // WochenFilter is a DateTime rather than a string, unlike the text filters around it.
            var wochenFilterParameter = wochenFilter.HasValue ?
                new ObjectParameter("WochenFilter", wochenFilter) :
                new ObjectParameter("WochenFilter", typeof(System.DateTime));

            var matArtParameter = matArt.HasValue ?
                new ObjectParameter("MatArt", matArt) :
                new ObjectParameter("MatArt", typeof(bool));

            var matArtFilterParameter = matArtFilter != null ?
                new ObjectParameter("MatArtFilter", matArtFilter) :
                new ObjectParameter("MatArtFilter", typeof(string));

            var aGParameter = aG.HasValue ?
                new ObjectParameter("AG", aG) :
                new ObjectParameter("AG", typeof(bool));

            var aGFilterParameter = aGFilter != null ?
                new ObjectParameter("AGFilter", aGFilter) :
                new ObjectParameter("AGFilter", typeof(string));

            var spedParameter = sped.HasValue ?
                new ObjectParameter("Sped", sped) :
                new ObjectParameter("Sped", typeof(bool));

            var spedFilterParameter = spedFilter != null ?
                new ObjectParameter("SpedFilter", spedFilter) :
                new ObjectParameter("SpedFilter", typeof(string));

            var aNParameter = aN.HasValue ?
                new ObjectParameter("AN", aN) :
                new ObjectParameter("AN", typeof(bool));

            var aNFilterParameter = aNFilter != null ?
                new ObjectParameter("ANFilter", aNFilter) :
                new ObjectParameter("ANFilter", typeof(string));

            var leerParameter = leer.HasValue ?
                new ObjectParameter("Leer", leer) :
                new ObjectParameter("Leer", typeof(bool));

            var leerFilterParameter = leerFilter != null ?
                new ObjectParameter("LeerFilter", leerFilter) :
                new ObjectParameter("LeerFilter", typeof(string));

            // Storno and DispoNrVorh are the last two parameters and carry no filter values.
            var stornoParameter = storno.HasValue ?
                new ObjectParameter("Storno", storno) :
                new ObjectParameter("Storno", typeof(bool));

            var dispoNrVorhParameter = dispoNrVorh.HasValue ?
                new ObjectParameter("DispoNrVorh", dispoNrVorh) :
                new ObjectParameter("DispoNrVorh", typeof(bool));

            // All 31 parameters are passed in signature order. Adding or removing one means
            // changing the signature, building its ObjectParameter under the exact name the
            // function import declares, and adding it to this list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryVerm_Result>("qryVerm", archivParameter, dispoNrParameter, dispoNrFilterParameter, kWParameter, kWFilterParameter, aVVParameter, aVVFilterParameter, datumAbhParameter, datumAbhVFilterParameter, datumAbhBFilterParameter, datumAblParameter, datumAblVFilterParameter, datumAblBFilterParameter, tourVonParameter, tourVonFilterParameter, tourNachParameter, tourNachFilterParameter, wochenParameter, wochenFilterParameter, matArtParameter, matArtFilterParameter, aGParameter, aGFilterParameter, spedParameter, spedFilterParameter, aNParameter, aNFilterParameter, leerParameter, leerFilterParameter, stornoParameter, dispoNrVorhParameter);
        }

        /// <summary>
        /// Takes an int Auftrag and a string Bereich and returns qryVermArt_Result rows.
        /// </summary>
        public virtual ObjectResult<qryVermArt_Result> qryVermArt(Nullable<int> auftrag, string bereich)
        {
            var auftragParameter = auftrag.HasValue ?
                new ObjectParameter("Auftrag", auftrag) :
                new ObjectParameter("Auftrag", typeof(int));

            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryVermArt_Result>("qryVermArt", auftragParameter, bereichParameter);
        }

        /// <summary>
        /// Both arguments are strings here, including KWFilter, so nulls become typed string
        /// parameters with no value.
        /// </summary>
        public virtual ObjectResult<qryVermAuftragListe_Result> qryVermAuftragListe(string bereich, string kWFilter)
        {
            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));

            var kWFilterParameter = kWFilter != null ?
                new ObjectParameter("KWFilter", kWFilter) :
                new ObjectParameter("KWFilter", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryVermAuftragListe_Result>("qryVermAuftragListe", bereichParameter, kWFilterParameter);
        }

        /// <summary>
        /// Unlike the other queries, this one returns scalar values rather than result objects.
        /// Each element is a nullable decimal, so a NULL from the database arrives as null.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> qryVermCopy(Nullable<int> auftrag, string kWVon, string kWNach, string bereich, Nullable<System.DateTime> date)
        {
            var auftragParameter = auftrag.HasValue ?
                new ObjectParameter("Auftrag", auftrag) :
                new ObjectParameter("Auftrag", typeof(int));

            // KWVon and KWNach are strings, not numbers or dates, and each is converted on its
            // own, so either one may be sent as NULL.
            var kWVonParameter = kWVon != null ?
                new ObjectParameter("KWVon", kWVon) :
                new ObjectParameter("KWVon", typeof(string));

            var kWNachParameter = kWNach != null ?
                new ObjectParameter("KWNach", kWNach) :
                new ObjectParameter("KWNach", typeof(string));

            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));

            // Date is the only DateTime argument in this call, and a null date is sent as a typed
            // NULL.
            var dateParameter = date.HasValue ?
                new ObjectParameter("Date", date) :
                new ObjectParameter("Date", typeof(System.DateTime));

            // The element type given to ExecuteFunction is Nullable<decimal>, which tells the
            // framework to read a scalar column rather than map an entity or complex type.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("qryVermCopy", auftragParameter, kWVonParameter, kWNachParameter, bereichParameter, dateParameter);
        }

        /// <summary>
        /// Returns an int rather than an ObjectResult because it uses the non-generic
        /// ExecuteFunction, which yields the number of rows the function affected instead of any
        /// rows it selects.
        /// </summary>
        public virtual int qryVermCopySchein(Nullable<int> schein, string kW)
        {
            var scheinParameter = schein.HasValue ?
                new ObjectParameter("Schein", schein) :
                new ObjectParameter("Schein", typeof(int));

            // Here KW is a string parameter, while qryVermScheine below uses KW as a bool switch.
            var kWParameter = kW != null ?
                new ObjectParameter("KW", kW) :
                new ObjectParameter("KW", typeof(string));

            // The call runs immediately, with no result to enumerate.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("qryVermCopySchein", scheinParameter, kWParameter);
        }

        /// <summary>
        /// Four inputs for qryVermDetail. Auftrag and Adr are ints, and Bereich and KWFilter are
        /// strings, following the same null handling as qryVermAuftragListe.
        /// </summary>
        public virtual ObjectResult<qryVermDetail_Result> qryVermDetail(Nullable<int> auftrag, string bereich, string kWFilter, Nullable<int> adr)
        {
            var auftragParameter = auftrag.HasValue ?
                new ObjectParameter("Auftrag", auftrag) :
                new ObjectParameter("Auftrag", typeof(int));

            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));

            var kWFilterParameter = kWFilter != null ?
                new ObjectParameter("KWFilter", kWFilter) :
                new ObjectParameter("KWFilter", typeof(string));

            var adrParameter = adr.HasValue ?
                new ObjectParameter("Adr", adr) :
                new ObjectParameter("Adr", typeof(int));

            // Each returned qryVermDetail_Result is read as the ObjectResult is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryVermDetail_Result>("qryVermDetail", auftragParameter, bereichParameter, kWFilterParameter, adrParameter);
        }

        /// <summary>
        /// Takes two DateTime values; either may be null and is then sent as NULL, so an open-ended
        /// range is possible if the function accepts it.
        /// </summary>
        public virtual ObjectResult<qryVermRohertrag_Result> qryVermRohertrag(Nullable<System.DateTime> datumA, Nullable<System.DateTime> datumE)
        {
            var datumAParameter = datumA.HasValue ?
                new ObjectParameter("DatumA", datumA) :
                new ObjectParameter("DatumA", typeof(System.DateTime));

            var datumEParameter = datumE.HasValue ?
                new ObjectParameter("DatumE", datumE) :
                new ObjectParameter("DatumE", typeof(System.DateTime));

            // Returns qryVermRohertrag_Result rows for the values passed in.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryVermRohertrag_Result>("qryVermRohertrag", datumAParameter, datumEParameter);
        }

        /// <summary>
        /// Here Filter is a nullable bool, and the search text travels separately as FilterSuche,
        /// unlike the Stamm methods above where Filter is a string. The parameter name alone does
        /// not fix its type, so each import's declared type must be matched.
        /// </summary>
        public virtual ObjectResult<qryVermScheine_Result> qryVermScheine(Nullable<int> nr, Nullable<bool> offen, Nullable<bool> filter, string filterSuche, Nullable<bool> kW, string kWFilter)
        {
            var nrParameter = nr.HasValue ?
                new ObjectParameter("Nr", nr) :
                new ObjectParameter("Nr", typeof(int));

            var offenParameter = offen.HasValue ?
                new ObjectParameter("Offen", offen) :
                new ObjectParameter("Offen", typeof(bool));

            // Example: qryVermScheine(5, true, false, null, null, "x") sends Nr = 5, Offen = true,
            // Filter = false, FilterSuche = NULL, KW = NULL and KWFilter = "x".
            var filterParameter = filter.HasValue ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(bool));

            var filterSucheParameter = filterSuche != null ?
                new ObjectParameter("FilterSuche", filterSuche) :
                new ObjectParameter("FilterSuche", typeof(string));

            // KW is a bool switch here, with its string value passed separately in KWFilter.
            var kWParameter = kW.HasValue ?
                new ObjectParameter("KW", kW) :
                new ObjectParameter("KW", typeof(bool));

            var kWFilterParameter = kWFilter != null ?
                new ObjectParameter("KWFilter", kWFilter) :
                new ObjectParameter("KWFilter", typeof(string));

            // All six parameters are passed in signature order, and the rows arrive as
            // qryVermScheine_Result objects.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryVermScheine_Result>("qryVermScheine", nrParameter, offenParameter, filterParameter, filterSucheParameter, kWParameter, kWFilterParameter);
        }
    }
}
