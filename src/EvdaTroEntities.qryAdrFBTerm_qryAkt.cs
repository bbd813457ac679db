/*
 * Exposes database function imports as typed methods on the EvdaTroEntities context. Every method
 * takes the same path: each argument is wrapped in an ObjectParameter, and then all of them go to
 * ObjectContext.ExecuteFunction under the function import's name. A parameter carries the
 * argument's value when one is given, or only the argument's CLR type when the argument is null.
 * Methods returning int use the non-generic overload, which yields the number of rows affected.
 * The others return an ObjectResult of a result type filled from the rows the function produces.
 * The methods share no state beyond the context itself and need no particular call order.
 */
namespace CalreVio
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class EvdaTroEntities : DbContext
    {
        /// <summary>
        /// Runs the qryAdrFBTermSetVorg function import with twenty-four arguments and returns the
        /// affected-row count instead of rows. After adresse, each Nullable&lt;bool&gt; is followed
        /// by one argument with a matching name, such as stJahr then stJahrFilter, or verNr1 then
        /// verNr1Filter. The exception is datum, which is followed by two DateTime values, datumA
        /// and datumE. How these arguments combine is decided in the database function, not in this
        /// method.
        /// </summary>
        public virtual int qryAdrFBTermSetVorg(Nullable<int> adresse, Nullable<bool> stJahr, string stJahrFilter, Nullable<bool> ber1, Nullable<int> ber1Filter, Nullable<bool> verNr, string verNrFilter, Nullable<bool> rubrik, string rubrikFilter, Nullable<bool> datum, Nullable<System.DateTime> datumA, Nullable<System.DateTime> datumE, Nullable<bool> jahrgang, string jahrgangFilter, Nullable<bool> filter, string filterText, Nullable<bool> verNr1, string verNr1Filter, Nullable<bool> verNr2, string verNr2Filter, Nullable<bool> verNr3, string verNr3Filter, Nullable<bool> verNr4, string verNr4Filter)
        {
            // A parameter that carries a value is built when adresse has one. Otherwise the
            // parameter is given only the type int, so its value stays null and the store receives
            // a typed null. For example, adresse = 42 sends 42, while adresse = null sends a null
            // int. The same rule holds for every value-type argument below.
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            // Flags such as stJahr are Nullable<bool>, so three states can reach the store: true,
            // false and a typed null.
            var stJahrParameter = stJahr.HasValue ?
                new ObjectParameter("StJahr", stJahr) :
                new ObjectParameter("StJahr", typeof(bool));
    
            // Strings are tested against null rather than with HasValue. A null string becomes a
            // typed null string parameter, but an empty string is not null and is sent as a value.
            var stJahrFilterParameter = stJahrFilter != null ?
                new ObjectParameter("StJahrFilter", stJahrFilter) :
                new ObjectParameter("StJahrFilter", typeof(string));
    
            var ber1Parameter = ber1.HasValue ?
                new ObjectParameter("Ber1", ber1) :
                new ObjectParameter("Ber1", typeof(bool));
    
            // ber1Filter is the only filter argument in this list typed int rather than string, so
            // its null fallback is typeof(int). Changing its type here means the function import's
            // parameter type has to change with it.
            var ber1FilterParameter = ber1Filter.HasValue ?
                new ObjectParameter("Ber1Filter", ber1Filter) :
                new ObjectParameter("Ber1Filter", typeof(int));
    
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
    
            // datumA and datumE are built independently, so either may be null while the other is
            // set. Nothing here orders the two dates or checks them against the datum flag.
            var datumAParameter = datumA.HasValue ?
                new ObjectParameter("DatumA", datumA) :
                new ObjectParameter("DatumA", typeof(System.DateTime));
    
            var datumEParameter = datumE.HasValue ?
                new ObjectParameter("DatumE", datumE) :
                new ObjectParameter("DatumE", typeof(System.DateTime));
    
            var jahrgangParameter = jahrgang.HasValue ?
                new ObjectParameter("Jahrgang", jahrgang) :
                new ObjectParameter("Jahrgang", typeof(bool));
    
            var jahrgangFilterParameter = jahrgangFilter != null ?
                new ObjectParameter("JahrgangFilter", jahrgangFilter) :
                new ObjectParameter("JahrgangFilter", typeof(string));
    
            var filterParameter = filter.HasValue ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(bool));
    
            var filterTextParameter = filterText != null ?
                new ObjectParameter("FilterText", filterText) :
                new ObjectParameter("FilterText", typeof(string));
    
            var verNr1Parameter = verNr1.HasValue ?
                new ObjectParameter("VerNr1", verNr1) :
                new ObjectParameter("VerNr1", typeof(bool));
    
            var verNr1FilterParameter = verNr1Filter != null ?
                new ObjectParameter("VerNr1Filter", verNr1Filter) :
                new ObjectParameter("VerNr1Filter", typeof(string));
    
            var verNr2Parameter = verNr2.HasValue ?
                new ObjectParameter("VerNr2", verNr2) :
                new ObjectParameter("VerNr2", typeof(bool));
    
            var verNr2FilterParameter = verNr2Filter != null ?
                new ObjectParameter("VerNr2Filter", verNr2Filter) :
                new ObjectParameter("VerNr2Filter", typeof(string));
    
            var verNr3Parameter = verNr3.HasValue ?
                new ObjectParameter("VerNr3", verNr3) :
                new ObjectParameter("VerNr3", typeof(bool));
    
            var verNr3FilterParameter = verNr3Filter != null ?
                new ObjectParameter("VerNr3Filter", verNr3Filter) :
                new ObjectParameter("VerNr3Filter", typeof(string));
    
            var verNr4Parameter = verNr4.HasValue ?
                new ObjectParameter("VerNr4", verNr4) :
                new ObjectParameter("VerNr4", typeof(bool));
    
            var verNr4FilterParameter = verNr4Filter != null ?
                new ObjectParameter("VerNr4Filter", verNr4Filter) :
                new ObjectParameter("VerNr4Filter", typeof(string));
    
            // Every ObjectParameter name must be spelled as in the function import, and all
            // twenty-four are passed in signature order. The cast to IObjectContextAdapter reaches
            // the ObjectContext beneath this DbContext, because DbContext itself does not expose
            // ExecuteFunction. The call runs the function at once and returns the affected-row
            // count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("qryAdrFBTermSetVorg", adresseParameter, stJahrParameter, stJahrFilterParameter, ber1Parameter, ber1FilterParameter, verNrParameter, verNrFilterParameter, rubrikParameter, rubrikFilterParameter, datumParameter, datumAParameter, datumEParameter, jahrgangParameter, jahrgangFilterParameter, filterParameter, filterTextParameter, verNr1Parameter, verNr1FilterParameter, verNr2Parameter, verNr2FilterParameter, verNr3Parameter, verNr3FilterParameter, verNr4Parameter, verNr4FilterParameter);
        }
    
        /// <summary>
        /// Takes exactly the same twenty-four arguments and builds the same parameters as
        /// qryAdrFBTermSetVorg. It calls qryAdrFBTermStd through the generic overload, so the
        /// store's rows come back as qryAdrFBTermStd_Result objects instead of a count. A change to
        /// one method's argument list does not carry over to the other; each must be kept in step
        /// with its own function import.
        /// </summary>
        public virtual ObjectResult<qryAdrFBTermStd_Result> qryAdrFBTermStd(Nullable<int> adresse, Nullable<bool> stJahr, string stJahrFilter, Nullable<bool> ber1, Nullable<int> ber1Filter, Nullable<bool> verNr, string verNrFilter, Nullable<bool> rubrik, string rubrikFilter, Nullable<bool> datum, Nullable<System.DateTime> datumA, Nullable<System.DateTime> datumE, Nullable<bool> jahrgang, string jahrgangFilter, Nullable<bool> filter, string filterText, Nullable<bool> verNr1, string verNr1Filter, Nullable<bool> verNr2, string verNr2Filter, Nullable<bool> verNr3, string verNr3Filter, Nullable<bool> verNr4, string verNr4Filter)
        {
            // Null handling mirrors the method above: arguments with a value are sent as values,
            // and null arguments are sent as typed nulls.
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            var stJahrParameter = stJahr.HasValue ?
                new ObjectParameter("StJahr", stJahr) :
                new ObjectParameter("StJahr", typeof(bool));
    
            var stJahrFilterParameter = stJahrFilter != null ?
                new ObjectParameter("StJahrFilter", stJahrFilter) :
                new ObjectParameter("StJahrFilter", typeof(string));
    
            var ber1Parameter = ber1.HasValue ?
                new ObjectParameter("Ber1", ber1) :
                new ObjectParameter("Ber1", typeof(bool));
    
            var ber1FilterParameter = ber1Filter.HasValue ?
                new ObjectParameter("Ber1Filter", ber1Filter) :
                new ObjectParameter("Ber1Filter", typeof(int));
    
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
    
            var datumAParameter = datumA.HasValue ?
                new ObjectParameter("DatumA", datumA) :
                new ObjectParameter("DatumA", typeof(System.DateTime));
    
            var datumEParameter = datumE.HasValue ?
                new ObjectParameter("DatumE", datumE) :
                new ObjectParameter("DatumE", typeof(System.DateTime));
    
            var jahrgangParameter = jahrgang.HasValue ?
                new ObjectParameter("Jahrgang", jahrgang) :
                new ObjectParameter("Jahrgang", typeof(bool));
    
            var jahrgangFilterParameter = jahrgangFilter != null ?
                new ObjectParameter("JahrgangFilter", jahrgangFilter) :
                new ObjectParameter("JahrgangFilter", typeof(string));
    
            var filterParameter = filter.HasValue ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(bool));
    
            var filterTextParameter = filterText != null ?
                new ObjectParameter("FilterText", filterText) :
                new ObjectParameter("FilterText", typeof(string));
    
            var verNr1Parameter = verNr1.HasValue ?
                new ObjectParameter("VerNr1", verNr1) :
                new ObjectParameter("VerNr1", typeof(bool));
    
            var verNr1FilterParameter = verNr1Filter != null ?
                new ObjectParameter("VerNr1Filter", verNr1Filter) :
                new ObjectParameter("VerNr1Filter", typeof(string));
    
            var verNr2Parameter = verNr2.HasValue ?
                new ObjectParameter("VerNr2", verNr2) :
                new ObjectParameter("VerNr2", typeof(bool));
    
            var verNr2FilterParameter = verNr2Filter != null ?
                new ObjectParameter("VerNr2Filter", verNr2Filter) :
                new ObjectParameter("VerNr2Filter", typeof(string));
    
            var verNr3Parameter = verNr3.HasValue ?
                new ObjectParameter("VerNr3", verNr3) :
                new ObjectParameter("VerNr3", typeof(bool));
    
            var verNr3FilterParameter = verNr3Filter != null ?
                new ObjectParameter("VerNr3Filter", verNr3Filter) :
                new ObjectParameter("VerNr3Filter", typeof(string));
    
            var verNr4Parameter = verNr4.HasValue ?
                new ObjectParameter("VerNr4", verNr4) :
                new ObjectParameter("VerNr4", typeof(bool));
    
            var verNr4FilterParameter = verNr4Filter != null ?
                new ObjectParameter("VerNr4Filter", verNr4Filter) :
                new ObjectParameter("VerNr4Filter", typeof(string));
    
            // The generic ExecuteFunction runs the function immediately and returns an
            // ObjectResult that streams the rows. It can be enumerated only once, so a caller that
            // needs the rows twice must first copy them, for instance with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFBTermStd_Result>("qryAdrFBTermStd", adresseParameter, stJahrParameter, stJahrFilterParameter, ber1Parameter, ber1FilterParameter, verNrParameter, verNrFilterParameter, rubrikParameter, rubrikFilterParameter, datumParameter, datumAParameter, datumEParameter, jahrgangParameter, jahrgangFilterParameter, filterParameter, filterTextParameter, verNr1Parameter, verNr1FilterParameter, verNr2Parameter, verNr2FilterParameter, verNr3Parameter, verNr3FilterParameter, verNr4Parameter, verNr4FilterParameter);
        }
    
        /// <summary>
        /// Fetches qryAdrLeih rows for one benutzer value. A null benutzer is not rejected here; it
        /// still reaches the store as a typed int null.
        /// </summary>
        public virtual ObjectResult<qryAdrLeih_Result> qryAdrLeih(Nullable<int> benutzer)
        {
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrLeih_Result>("qryAdrLeih", benutzerParameter);
        }
    
        /// <summary>
        /// Returns qryAdrNetz_Result rows for the given adresse, using the same value-or-typed-null
        /// rule as the methods above.
        /// </summary>
        public virtual ObjectResult<qryAdrNetz_Result> qryAdrNetz(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrNetz_Result>("qryAdrNetz", adresseParameter);
        }
    
        /// <summary>
        /// Passes adresse and benutzer, in that order, to qryAdrProj. Each may be null
        /// independently, and each missing argument produces its own typed null.
        /// </summary>
        public virtual ObjectResult<qryAdrProj_Result> qryAdrProj(Nullable<int> adresse, Nullable<int> benutzer)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrProj_Result>("qryAdrProj", adresseParameter, benutzerParameter);
        }
    
        /// <summary>
        /// Follows the same single-argument pattern as qryAdrNetz, calling qryAdrZert and filling
        /// qryAdrZert_Result rows.
        /// </summary>
        public virtual ObjectResult<qryAdrZert_Result> qryAdrZert(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrZert_Result>("qryAdrZert", adresseParameter);
        }
    
        /// <summary>
        /// Unlike the neighbouring lookups, this method's first argument is a string filter,
        /// followed by adresse and benutzer. The order handed to ExecuteFunction matches this
        /// signature.
        /// </summary>
        public virtual ObjectResult<qryAdrZugang_Result> qryAdrZugang(string filter, Nullable<int> adresse, Nullable<int> benutzer)
        {
            // A null filter goes out as a typed null string, while any non-null string, an empty
            // one included, is sent as given.
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrZugang_Result>("qryAdrZugang", filterParameter, adresseParameter, benutzerParameter);
        }
    
        /// <summary>
        /// Has the same two-argument shape and null handling as qryAdrProj, but calls qryAdrZuord
        /// and returns qryAdrZuord_Result rows.
        /// </summary>
        public virtual ObjectResult<qryAdrZuord_Result> qryAdrZuord(Nullable<int> adresse, Nullable<int> benutzer)
        {
            var adresseParameter = adresse.HasValue ?
                new ObjectParameter("Adresse", adresse) :
                new ObjectParameter("Adresse", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrZuord_Result>("qryAdrZuord", adresseParameter, benutzerParameter);
        }
    
        /// <summary>
        /// Calls qryAkt with seven arguments of mixed kinds: two strings (filter and addSub), four
        /// ints and one DateTime. All of them are optional on this side. If every argument is null,
        /// seven typed nulls are sent and the result depends entirely on the stored function.
        /// </summary>
        public virtual ObjectResult<qryAkt_Result> qryAkt(string filter, Nullable<int> aktID, Nullable<int> benutzer, Nullable<int> grp, Nullable<int> anzahl, Nullable<System.DateTime> datumAb, string addSub)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var aktIDParameter = aktID.HasValue ?
                new ObjectParameter("AktID", aktID) :
                new ObjectParameter("AktID", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            // anzahl is passed through unchecked, so zero or a negative number reaches the store
            // as given.
            var anzahlParameter = anzahl.HasValue ?
                new ObjectParameter("Anzahl", anzahl) :
                new ObjectParameter("Anzahl", typeof(int));
    
            // datumAb keeps its full DateTime, time of day included; nothing here cuts it down to
            // a date before it is sent.
            var datumAbParameter = datumAb.HasValue ?
                new ObjectParameter("DatumAb", datumAb) :
                new ObjectParameter("DatumAb", typeof(System.DateTime));
    
            var addSubParameter = addSub != null ?
                new ObjectParameter("AddSub", addSub) :
                new ObjectParameter("AddSub", typeof(string));
    
            // The parameters are sent in the order filter, aktID, benutzer, grp, anzahl, datumAb,
            // addSub. qryAkt_Liste below sends the same list without aktID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAkt_Result>("qryAkt", filterParameter, aktIDParameter, benutzerParameter, grpParameter, anzahlParameter, datumAbParameter, addSubParameter);
        }
    
        /// <summary>
        /// Calls qryAkt_Cal with benutzer, two DateTime bounds (datumA and datumE) and grp. The two
        /// dates are not compared here, so a datumE earlier than datumA is still sent unchanged.
        /// </summary>
        public virtual ObjectResult<qryAkt_Cal_Result> qryAkt_Cal(Nullable<int> benutzer, Nullable<System.DateTime> datumA, Nullable<System.DateTime> datumE, Nullable<int> grp)
        {
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var datumAParameter = datumA.HasValue ?
                new ObjectParameter("DatumA", datumA) :
                new ObjectParameter("DatumA", typeof(System.DateTime));
    
            var datumEParameter = datumE.HasValue ?
                new ObjectParameter("DatumE", datumE) :
                new ObjectParameter("DatumE", typeof(System.DateTime));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAkt_Cal_Result>("qryAkt_Cal", benutzerParameter, datumAParameter, datumEParameter, grpParameter);
        }
    
        /// <summary>
        /// Uses the non-generic ExecuteFunction, so it returns the affected-row count from
        /// qryAkt_DelSer rather than rows. alle, aktNr and wdhNr are each forwarded as a value or a
        /// typed null; how they combine is left to the stored function.
        /// </summary>
        public virtual int qryAkt_DelSer(Nullable<bool> alle, Nullable<int> aktNr, Nullable<int> wdhNr)
        {
            var alleParameter = alle.HasValue ?
                new ObjectParameter("Alle", alle) :
                new ObjectParameter("Alle", typeof(bool));
    
            var aktNrParameter = aktNr.HasValue ?
                new ObjectParameter("AktNr", aktNr) :
                new ObjectParameter("AktNr", typeof(int));
    
            // wdhNr is sent even when alle is set; this method does not drop any argument based on
            // another's value.
            var wdhNrParameter = wdhNr.HasValue ?
                new ObjectParameter("WdhNr", wdhNr) :
                new ObjectParameter("WdhNr", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("qryAkt_DelSer", alleParameter, aktNrParameter, wdhNrParameter);
        }
    
        /// <summary>
        /// Makes a single-argument call to qryAkt_Erinnerung for a benutzer value and returns
        /// qryAkt_Erinnerung_Result rows.
        /// </summary>
        public virtual ObjectResult<qryAkt_Erinnerung_Result> qryAkt_Erinnerung(Nullable<int> benutzer)
        {
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAkt_Erinnerung_Result>("qryAkt_Erinnerung", benutzerParameter);
        }
    
        /// <summary>
        /// Sends filter, benutzer and grp to qryAkt_Fibu. These are the same three leading
        /// arguments that qryAkt_Liste sends, but without anzahl, datumAb and addSub.
        /// </summary>
        public virtual ObjectResult<qryAkt_Fibu_Result> qryAkt_Fibu(string filter, Nullable<int> benutzer, Nullable<int> grp)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAkt_Fibu_Result>("qryAkt_Fibu", filterParameter, benutzerParameter, grpParameter);
        }
    
        /// <summary>
        /// Takes the same arguments as qryAkt minus aktID, in the same relative order, so a caller
        /// moving between the two only drops that one argument. The rows come back as
        /// qryAkt_Liste_Result objects.
        /// </summary>
        public virtual ObjectResult<qryAkt_Liste_Result> qryAkt_Liste(string filter, Nullable<int> benutzer, Nullable<int> grp, Nullable<int> anzahl, Nullable<System.DateTime> datumAb, string addSub)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(int));
    
            var anzahlParameter = anzahl.HasValue ?
                new ObjectParameter("Anzahl", anzahl) :
                new ObjectParameter("Anzahl", typeof(int));
    
            var datumAbParameter = datumAb.HasValue ?
                new ObjectParameter("DatumAb", datumAb) :
                new ObjectParameter("DatumAb", typeof(System.DateTime));
    
            var addSubParameter = addSub != null ?
                new ObjectParameter("AddSub", addSub) :
                new ObjectParameter("AddSub", typeof(string));
    
            // Six parameters are passed, and each name must be spelled exactly as in the
            // qryAkt_Liste function import for the call to bind.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAkt_Liste_Result>("qryAkt_Liste", filterParameter, benutzerParameter, grpParameter, anzahlParameter, datumAbParameter, addSubParameter);
        }
    }
}
