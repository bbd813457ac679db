/*
 * Wraps twelve database function imports as typed methods on the EvdaTroEntities context, so
 * callers pass ordinary .NET values instead of building ObjectParameter objects themselves. Every
 * method follows one path: each argument becomes an ObjectParameter, and the whole set goes to
 * ObjectContext.ExecuteFunction on the context's underlying ObjectContext. A present argument is
 * carried with its value; a null argument is carried with only its CLR type. Eleven methods hand
 * back the function's rows as an ObjectResult of a matching _Result type, while qryAdrFBTermSetLZ
 * returns the int that the non-generic ExecuteFunction reports. The methods share no state beyond
 * the context itself and need no particular call order.
 */
namespace CalreVio
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class EvdaTroEntities : DbContext
    {
        /// <summary>
        /// Runs the qryAdrFB function with two string and four integer arguments. Each argument is
        /// mapped on its own, so any mix of supplied and null values is accepted. A null here
        /// reaches the function as a typed null, not as a missing parameter. Being virtual, the
        /// method can be overridden by a derived context.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryAdrFB_Result> qryAdrFB(string filter, string filterFeld, Nullable<int> adrID, Nullable<int> benutzer, Nullable<int> benutzerFav, Nullable<int> grp)
        {
            // The null check picks the constructor. A non-null string is sent as its value. Null
            // produces a parameter that holds only typeof(string), so the provider still knows the
            // parameter's type when the value is absent.
            var filterParameter = filter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Filter", filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Filter", typeof(string));
    
            // FilterFeld is mapped the same way as Filter but independently, so one can be null
            // while the other carries text; nothing here requires the two to be set together.
            var filterFeldParameter = filterFeld != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FilterFeld", filterFeld) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FilterFeld", typeof(string));
    
            // For the nullable ints, HasValue decides the branch rather than a comparison with
            // zero. For example, adrID = 0 is sent as the value 0, and only adrID = null becomes
            // an int-typed parameter with no value. Boxing a Nullable<int> that has a value yields
            // a boxed int, so the parameter is int-typed in both branches.
            var adrIDParameter = adrID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AdrID", adrID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AdrID", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Benutzer", benutzer) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Benutzer", typeof(int));
    
            var benutzerFavParameter = benutzerFav.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BenutzerFav", benutzerFav) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BenutzerFav", typeof(int));
    
            var grpParameter = grp.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Grp", grp) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Grp", typeof(int));
    
            // The IObjectContextAdapter cast reaches the ObjectContext behind this DbContext,
            // which is where function imports are executed. The string "qryAdrFB" must match the
            // function import's name in the model, and each ObjectParameter name must match one of
            // its parameters. The returned ObjectResult can be enumerated only once, so a caller
            // that needs the rows twice should copy them first, for instance with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFB_Result>("qryAdrFB", filterParameter, filterFeldParameter, adrIDParameter, benutzerParameter, benutzerFavParameter, grpParameter);
        }
    
        /// <summary>
        /// Runs qryAdrFBFibu for a single Adresse value. A null adresse is not rejected here; it is
        /// passed on as an int-typed null, so the outcome for null is decided by the function
        /// alone.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryAdrFBFibu_Result> qryAdrFBFibu(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", adresse) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", typeof(int));
    
            // Yields an ObjectResult of qryAdrFBFibu_Result whose rows are read from the command's
            // data reader as the caller enumerates it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFBFibu_Result>("qryAdrFBFibu", adresseParameter);
        }
    
        /// <summary>
        /// Same single-Adresse pattern as qryAdrFBFibu. The function name string and the generic
        /// _Result type are the only two places where these wrappers differ.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryAdrFBInfo_Result> qryAdrFBInfo(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", adresse) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", typeof(int));
    
            // The name passed to ExecuteFunction and the type argument must change together,
            // because the rows of the named function are materialized into that result type.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFBInfo_Result>("qryAdrFBInfo", adresseParameter);
        }
    
        /// <summary>
        /// Runs qryAdrFBKursBreak with Adresse and KursNr, both nullable ints mapped independently.
        /// Passing null for either sends an int-typed null, while zero is sent as 0.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryAdrFBKursBreak_Result> qryAdrFBKursBreak(Nullable<int> adresse, Nullable<int> kursNr)
        {
            var adresseParameter = adresse.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", adresse) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", typeof(int));
    
            var kursNrParameter = kursNr.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KursNr", kursNr) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KursNr", typeof(int));
    
            // Both parameters go in one call, so a null for either one does not skip execution;
            // the function always runs with both parameters present.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFBKursBreak_Result>("qryAdrFBKursBreak", adresseParameter, kursNrParameter);
        }
    
        /// <summary>
        /// Another single-Adresse wrapper, identical in shape to qryAdrFBFibu apart from its
        /// function name and its qryAdrFBKurse_Result row type.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryAdrFBKurse_Result> qryAdrFBKurse(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", adresse) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFBKurse_Result>("qryAdrFBKurse", adresseParameter);
        }
    
        /// <summary>
        /// Single-Adresse wrapper for qryAdrFBPPTKJP; the name is used exactly as the function
        /// import declares it.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryAdrFBPPTKJP_Result> qryAdrFBPPTKJP(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", adresse) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFBPPTKJP_Result>("qryAdrFBPPTKJP", adresseParameter);
        }
    
        /// <summary>
        /// Single-Adresse wrapper for qryAdrFBPrkt. Its rows are materialized into
        /// qryAdrFBPrkt_Result on enumeration, not when this method returns.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryAdrFBPrkt_Result> qryAdrFBPrkt(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", adresse) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFBPrkt_Result>("qryAdrFBPrkt", adresseParameter);
        }
    
        /// <summary>
        /// Runs qryAdrFBPrktTln with a string, an int and a DateTime, any of which may be null.
        /// Each null becomes a parameter typed to match its argument.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryAdrFBPrktTln_Result> qryAdrFBPrktTln(string bereich, Nullable<int> adresse, Nullable<System.DateTime> datum)
        {
            // Bereich follows the string rule: only null turns into a typed null, and any other
            // string is sent as given.
            var bereichParameter = bereich != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Bereich", bereich) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Bereich", typeof(string));
    
            var adresseParameter = adresse.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", adresse) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", typeof(int));
    
            // Here Datum is a nullable DateTime, and a missing date is passed as a DateTime-typed
            // null. The Datum parameter of qryAdrFBTerm, by contrast, is a nullable bool. A
            // supplied value keeps its time of day, because the code does not truncate it to the
            // date.
            var datumParameter = datum.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Datum", datum) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Datum", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFBPrktTln_Result>("qryAdrFBPrktTln", bereichParameter, adresseParameter, datumParameter);
        }
    
        /// <summary>
        /// Single-Adresse wrapper for qryAdrFBSup, following the same HasValue rule for the key.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryAdrFBSup_Result> qryAdrFBSup(Nullable<int> adresse)
        {
            var adresseParameter = adresse.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", adresse) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFBSup_Result>("qryAdrFBSup", adresseParameter);
        }
    
        /// <summary>
        /// qryAdrFBSupEinh is keyed by Sup rather than Adresse, so its single parameter carries the
        /// name Sup.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryAdrFBSupEinh_Result> qryAdrFBSupEinh(Nullable<int> sup)
        {
            // A null sup is sent as an int-typed null, and any integer value, including 0 or a
            // negative one, is sent unchanged.
            var supParameter = sup.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Sup", sup) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Sup", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFBSupEinh_Result>("qryAdrFBSupEinh", supParameter);
        }
    
        /// <summary>
        /// Runs qryAdrFBTerm with an Adresse key followed by eleven nullable bool flags, each
        /// paired with values. Ten flags (StJahr, Ber1, VerNr, Rubrik, Jahrgang, Filter and VerNr1
        /// to VerNr4) pair with one value each. The Datum flag pairs with two values, DatumA and
        /// DatumE. All 24 arguments are forwarded untouched. The code never checks that a flag and
        /// its value agree, so a flag without its value, or a value without its flag, is passed on
        /// as is.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryAdrFBTerm_Result> qryAdrFBTerm(Nullable<int> adresse, Nullable<bool> stJahr, string stJahrFilter, Nullable<bool> ber1, Nullable<int> ber1Filter, Nullable<bool> verNr, string verNrFilter, Nullable<bool> rubrik, string rubrikFilter, Nullable<bool> datum, Nullable<System.DateTime> datumA, Nullable<System.DateTime> datumE, Nullable<bool> jahrgang, string jahrgangFilter, Nullable<bool> filter, string filterText, Nullable<bool> verNr1, string verNr1Filter, Nullable<bool> verNr2, string verNr2Filter, Nullable<bool> verNr3, string verNr3Filter, Nullable<bool> verNr4, string verNr4Filter)
        {
            // Adresse comes first, both in the signature and in the argument list passed to
            // ExecuteFunction.
            var adresseParameter = adresse.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", adresse) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", typeof(int));
    
            // Nullable bool flags follow the same HasValue rule as the ints. False is sent as
            // false, and only null becomes a bool-typed null, so each flag can reach the function
            // in three states: true, false or null.
            var stJahrParameter = stJahr.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("StJahr", stJahr) :
                new System.Data.Entity.Core.Objects.ObjectParameter("StJahr", typeof(bool));
    
            var stJahrFilterParameter = stJahrFilter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("StJahrFilter", stJahrFilter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("StJahrFilter", typeof(string));
    
            var ber1Parameter = ber1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber1", ber1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber1", typeof(bool));
    
            // Ber1Filter is the only paired value in this method that is an int rather than a
            // string or date; its null case is typed int to match.
            var ber1FilterParameter = ber1Filter.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber1Filter", ber1Filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber1Filter", typeof(int));
    
            var verNrParameter = verNr.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr", verNr) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr", typeof(bool));
    
            var verNrFilterParameter = verNrFilter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNrFilter", verNrFilter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNrFilter", typeof(string));
    
            var rubrikParameter = rubrik.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Rubrik", rubrik) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Rubrik", typeof(bool));
    
            var rubrikFilterParameter = rubrikFilter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RubrikFilter", rubrikFilter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RubrikFilter", typeof(string));
    
            // Datum is a nullable bool flag here, not a date; the dates themselves arrive in
            // DatumA and DatumE.
            var datumParameter = datum.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Datum", datum) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Datum", typeof(bool));
    
            // DatumA and DatumE are mapped separately, so either end of the range can be null. The
            // code does not check that DatumA comes before DatumE.
            var datumAParameter = datumA.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DatumA", datumA) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DatumA", typeof(System.DateTime));
    
            var datumEParameter = datumE.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DatumE", datumE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DatumE", typeof(System.DateTime));
    
            var jahrgangParameter = jahrgang.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahrgang", jahrgang) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahrgang", typeof(bool));
    
            var jahrgangFilterParameter = jahrgangFilter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrgangFilter", jahrgangFilter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrgangFilter", typeof(string));
    
            // In this method the flag named filter is a bool, paired with the string filterText.
            // In qryAdrFB, by contrast, Filter is itself a string.
            var filterParameter = filter.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Filter", filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Filter", typeof(bool));
    
            var filterTextParameter = filterText != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FilterText", filterText) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FilterText", typeof(string));
    
            var verNr1Parameter = verNr1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr1", verNr1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr1", typeof(bool));
    
            var verNr1FilterParameter = verNr1Filter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr1Filter", verNr1Filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr1Filter", typeof(string));
    
            var verNr2Parameter = verNr2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr2", verNr2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr2", typeof(bool));
    
            var verNr2FilterParameter = verNr2Filter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr2Filter", verNr2Filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr2Filter", typeof(string));
    
            var verNr3Parameter = verNr3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr3", verNr3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr3", typeof(bool));
    
            var verNr3FilterParameter = verNr3Filter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr3Filter", verNr3Filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr3Filter", typeof(string));
    
            var verNr4Parameter = verNr4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr4", verNr4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr4", typeof(bool));
    
            var verNr4FilterParameter = verNr4Filter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr4Filter", verNr4Filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr4Filter", typeof(string));
    
            // The argument list repeats the signature's order of 24 parameters. The resulting
            // ObjectResult of qryAdrFBTerm_Result is read once, as it is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryAdrFBTerm_Result>("qryAdrFBTerm", adresseParameter, stJahrParameter, stJahrFilterParameter, ber1Parameter, ber1FilterParameter, verNrParameter, verNrFilterParameter, rubrikParameter, rubrikFilterParameter, datumParameter, datumAParameter, datumEParameter, jahrgangParameter, jahrgangFilterParameter, filterParameter, filterTextParameter, verNr1Parameter, verNr1FilterParameter, verNr2Parameter, verNr2FilterParameter, verNr3Parameter, verNr3FilterParameter, verNr4Parameter, verNr4FilterParameter);
        }
    
        /// <summary>
        /// Runs qryAdrFBTermSetLZ, whose arguments match qryAdrFBTerm's in name, type and order,
        /// plus one extra nullable bool, LZ, placed right after Adresse. It is the only method here
        /// that returns an int rather than rows.
        /// </summary>
        public virtual int qryAdrFBTermSetLZ(Nullable<int> adresse, Nullable<bool> lZ, Nullable<bool> stJahr, string stJahrFilter, Nullable<bool> ber1, Nullable<int> ber1Filter, Nullable<bool> verNr, string verNrFilter, Nullable<bool> rubrik, string rubrikFilter, Nullable<bool> datum, Nullable<System.DateTime> datumA, Nullable<System.DateTime> datumE, Nullable<bool> jahrgang, string jahrgangFilter, Nullable<bool> filter, string filterText, Nullable<bool> verNr1, string verNr1Filter, Nullable<bool> verNr2, string verNr2Filter, Nullable<bool> verNr3, string verNr3Filter, Nullable<bool> verNr4, string verNr4Filter)
        {
            var adresseParameter = adresse.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", adresse) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Adresse", typeof(int));
    
            // LZ is mapped with the same three-state bool rule, so null is sent as a bool-typed
            // null rather than being turned into false.
            var lZParameter = lZ.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LZ", lZ) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LZ", typeof(bool));
    
            var stJahrParameter = stJahr.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("StJahr", stJahr) :
                new System.Data.Entity.Core.Objects.ObjectParameter("StJahr", typeof(bool));
    
            var stJahrFilterParameter = stJahrFilter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("StJahrFilter", stJahrFilter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("StJahrFilter", typeof(string));
    
            var ber1Parameter = ber1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber1", ber1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber1", typeof(bool));
    
            var ber1FilterParameter = ber1Filter.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber1Filter", ber1Filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber1Filter", typeof(int));
    
            var verNrParameter = verNr.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr", verNr) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr", typeof(bool));
    
            var verNrFilterParameter = verNrFilter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNrFilter", verNrFilter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNrFilter", typeof(string));
    
            var rubrikParameter = rubrik.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Rubrik", rubrik) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Rubrik", typeof(bool));
    
            var rubrikFilterParameter = rubrikFilter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RubrikFilter", rubrikFilter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RubrikFilter", typeof(string));
    
            // As in qryAdrFBTerm, Datum is a bool flag, and the date range travels separately in
            // DatumA and DatumE.
            var datumParameter = datum.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Datum", datum) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Datum", typeof(bool));
    
            var datumAParameter = datumA.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DatumA", datumA) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DatumA", typeof(System.DateTime));
    
            var datumEParameter = datumE.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DatumE", datumE) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DatumE", typeof(System.DateTime));
    
            var jahrgangParameter = jahrgang.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahrgang", jahrgang) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahrgang", typeof(bool));
    
            var jahrgangFilterParameter = jahrgangFilter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrgangFilter", jahrgangFilter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrgangFilter", typeof(string));
    
            var filterParameter = filter.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Filter", filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Filter", typeof(bool));
    
            var filterTextParameter = filterText != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FilterText", filterText) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FilterText", typeof(string));
    
            var verNr1Parameter = verNr1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr1", verNr1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr1", typeof(bool));
    
            var verNr1FilterParameter = verNr1Filter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr1Filter", verNr1Filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr1Filter", typeof(string));
    
            var verNr2Parameter = verNr2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr2", verNr2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr2", typeof(bool));
    
            var verNr2FilterParameter = verNr2Filter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr2Filter", verNr2Filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr2Filter", typeof(string));
    
            var verNr3Parameter = verNr3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr3", verNr3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr3", typeof(bool));
    
            var verNr3FilterParameter = verNr3Filter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr3Filter", verNr3Filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr3Filter", typeof(string));
    
            var verNr4Parameter = verNr4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr4", verNr4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr4", typeof(bool));
    
            var verNr4FilterParameter = verNr4Filter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr4Filter", verNr4Filter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr4Filter", typeof(string));
    
            // The non-generic ExecuteFunction runs the function as soon as it is called and
            // returns the number of affected rows that the provider reports, so nothing needs to
            // be enumerated. Its argument list is qryAdrFBTerm's with lZParameter inserted second.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("qryAdrFBTermSetLZ", adresseParameter, lZParameter, stJahrParameter, stJahrFilterParameter, ber1Parameter, ber1FilterParameter, verNrParameter, verNrFilterParameter, rubrikParameter, rubrikFilterParameter, datumParameter, datumAParameter, datumEParameter, jahrgangParameter, jahrgangFilterParameter, filterParameter, filterTextParameter, verNr1Parameter, verNr1FilterParameter, verNr2Parameter, verNr2FilterParameter, verNr3Parameter, verNr3FilterParameter, verNr4Parameter, verNr4FilterParameter);
        }
    }
}
