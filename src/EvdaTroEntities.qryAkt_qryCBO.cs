/*
 * Exposes database function imports as typed methods on the context. Each method packages its
 * arguments as ObjectParameter values and runs the named function through the underlying
 * ObjectContext. Every method follows the same path: an argument that has a value becomes a
 * parameter carrying that value, while a null argument becomes a parameter carrying only its CLR
 * type, so the database receives NULL. Methods returning ObjectResult<T> map the returned rows
 * onto the named result type, and the two methods returning int use the untyped ExecuteFunction
 * overload and pass its integer straight back. Nothing is shared between calls except the context
 * itself, and no method here needs another to have run first.
 */
namespace CalreVio
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
	using System.Data.Entity.Core.Objects;

	public partial class EvdaTroEntities : DbContext {
		/// <summary>
		/// Runs qryAkt_ListeVerm with three nullable integer keys. The returned ObjectResult is
		/// read from the database as it is enumerated. It can therefore be enumerated only once,
		/// and it must be consumed while this context is still alive. Callers that need the rows
		/// more than once should copy them first, for example with ToList.
		/// </summary>
		public virtual ObjectResult<qryAkt_ListeVerm_Result> qryAkt_ListeVerm(Nullable<int> iDVerm, Nullable<int> benutzer, Nullable<int> grp)
        {
            // The value constructor is used only when there is a value; otherwise the type-only
            // constructor gives Entity Framework the CLR type it needs to build a typed database
            // parameter with no value. For example, iDVerm = null yields an int parameter sent as
            // NULL, while iDVerm = 42 yields one carrying 42.
            ObjectParameter iDVermParameter = iDVerm.HasValue ?
                new ObjectParameter("IDVerm", iDVerm) :
                new ObjectParameter("IDVerm", typeof (int));

            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));

            ObjectParameter grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof (int));
            
            // The cast reaches the ObjectContext behind this DbContext, because ExecuteFunction is
            // defined there and not on DbContext. The function name string and every parameter
            // name must match the function import in the model exactly. A misspelling still
            // compiles but fails only when the method is called.
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryAkt_ListeVerm_Result>("qryAkt_ListeVerm", iDVermParameter, benutzerParameter, grpParameter);
        }

        /// <summary>
        /// Worked example: qryAkt_Offen(null, 5, null, 2) sends Filter as a typed string NULL,
        /// Benutzer as 5, Kommende as a typed int NULL and Grp as 2.
        /// </summary>
        public virtual ObjectResult<qryAkt_Offen_Result> qryAkt_Offen(string filter, Nullable<int> benutzer, Nullable<int> kommende, Nullable<int> grp)
        {
            // Strings are reference types, so a null check takes the place of HasValue here. An
            // empty string is not null, so it is passed through as an empty value rather than as
            // NULL.
            ObjectParameter filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof (string));

            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));

            ObjectParameter kommendeParameter = kommende.HasValue ?
                new ObjectParameter("Kommende", kommende) :
                new ObjectParameter("Kommende", typeof (int));

            ObjectParameter grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryAkt_Offen_Result>("qryAkt_Offen", filterParameter, benutzerParameter, kommendeParameter, grpParameter);
        }

        /// <summary>
        /// Takes six arguments, including a nullable bool. Null for alle becomes a typed bool
        /// parameter with no value, while false is sent as an actual false, so the database can
        /// tell the two apart and callers should not treat them as interchangeable.
        /// </summary>
        public virtual ObjectResult<qryAkt_Proj_Result> qryAkt_Proj(string filter, Nullable<int> benutzer, Nullable<bool> alle, Nullable<int> proj1, Nullable<int> proj2, Nullable<int> grp)
        {
            ObjectParameter filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof (string));

            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));

            ObjectParameter alleParameter = alle.HasValue ?
                new ObjectParameter("Alle", alle) :
                new ObjectParameter("Alle", typeof (bool));

            ObjectParameter proj1Parameter = proj1.HasValue ?
                new ObjectParameter("Proj1", proj1) :
                new ObjectParameter("Proj1", typeof (int));

            ObjectParameter proj2Parameter = proj2.HasValue ?
                new ObjectParameter("Proj2", proj2) :
                new ObjectParameter("Proj2", typeof (int));

            ObjectParameter grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof (int));
            // The parameters follow the order of the method's arguments and carry the names
            // declared by the function import. Adding a parameter to the import therefore means
            // adding both an argument and a matching ObjectParameter here.
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryAkt_Proj_Result>("qryAkt_Proj", filterParameter, benutzerParameter, alleParameter, proj1Parameter, proj2Parameter, grpParameter);
        }

        /// <summary>
        /// Single-argument query. With benutzer null the function still runs, with Benutzer set to
        /// NULL rather than being left out.
        /// </summary>
        public virtual ObjectResult<qryAkt_TelAnk_Result> qryAkt_TelAnk(Nullable<int> benutzer)
        {
            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryAkt_TelAnk_Result>("qryAkt_TelAnk", benutzerParameter);
        }

        /// <summary>
        /// Unlike the query methods, this returns int rather than rows. It uses the non-generic
        /// ExecuteFunction, which runs the function without materializing any result type and
        /// returns the affected-row count reported by the data provider.
        /// </summary>
        public virtual int qryAkt_TelAnkAdd(string filter, Nullable<int> benutzer)
        {
            ObjectParameter filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof (string));

            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));
            
            // The function runs immediately and there is nothing to enumerate afterwards, so any
            // database error surfaces from this call itself and not later.
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction("qryAkt_TelAnkAdd", filterParameter, benutzerParameter);
        }

        /// <summary>
        /// Has the same filter, user and group parameter shape as qryAkt_WV below. The two differ
        /// only in the function import name and the result type they map to.
        /// </summary>
        public virtual ObjectResult<qryAkt_TelListe_Result> qryAkt_TelListe(string filter, Nullable<int> benutzer, Nullable<int> grp)
        {
            ObjectParameter filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof (string));

            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));

            ObjectParameter grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryAkt_TelListe_Result>("qryAkt_TelListe", filterParameter, benutzerParameter, grpParameter);
        }

        /// <summary>
        /// Two-argument query. A null filter and a null benutzer each reach the database as NULL,
        /// typed as string and int respectively.
        /// </summary>
        public virtual ObjectResult<qryAkt_Timer_Result> qryAkt_Timer(string filter, Nullable<int> benutzer)
        {
            ObjectParameter filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof (string));

            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryAkt_Timer_Result>("qryAkt_Timer", filterParameter, benutzerParameter);
        }

        /// <summary>
        /// Has the widest signature here, with thirteen arguments covering ints, DateTimes, bools
        /// and strings. Like qryAkt_TelAnkAdd, it returns the integer from the untyped
        /// ExecuteFunction instead of rows. Any argument may be null, and each null is sent as a
        /// typed NULL.
        /// </summary>
        public virtual int qryAkt_WordSer(Nullable<int> benutzer, Nullable<int> kontaktart, Nullable<System.DateTime> datum, Nullable<System.DateTime> zeit, Nullable<bool> erl, Nullable<bool> ber, Nullable<System.DateTime> wV, Nullable<int> proj1, Nullable<int> proj2, string betreff, string bem, string dokNr, Nullable<int> grp)
        {
            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));

            ObjectParameter kontaktartParameter = kontaktart.HasValue ?
                new ObjectParameter("Kontaktart", kontaktart) :
                new ObjectParameter("Kontaktart", typeof (int));

            // Datum and Zeit are separate DateTime parameters. Nothing here combines or trims
            // them, so each is passed exactly as given, with both its date and its time parts.
            ObjectParameter datumParameter = datum.HasValue ?
                new ObjectParameter("Datum", datum) :
                new ObjectParameter("Datum", typeof (DateTime));

            ObjectParameter zeitParameter = zeit.HasValue ?
                new ObjectParameter("Zeit", zeit) :
                new ObjectParameter("Zeit", typeof (DateTime));

            // Erl and Ber follow the same three-way rule as other nullable bools: null, true and
            // false each reach the database as distinct values.
            ObjectParameter erlParameter = erl.HasValue ?
                new ObjectParameter("Erl", erl) :
                new ObjectParameter("Erl", typeof (bool));

            ObjectParameter berParameter = ber.HasValue ?
                new ObjectParameter("Ber", ber) :
                new ObjectParameter("Ber", typeof (bool));

            // typeof(System.DateTime) names the same type as typeof(DateTime) above, because
            // System is imported. Only the spelling differs; the parameter type is the same.
            ObjectParameter wVParameter = wV.HasValue ?
                new ObjectParameter("WV", wV) :
                new ObjectParameter("WV", typeof (System.DateTime));

            ObjectParameter proj1Parameter = proj1.HasValue ?
                new ObjectParameter("Proj1", proj1) :
                new ObjectParameter("Proj1", typeof (int));

            ObjectParameter proj2Parameter = proj2.HasValue ?
                new ObjectParameter("Proj2", proj2) :
                new ObjectParameter("Proj2", typeof (int));

            // The three string parameters use a null check, so an empty betreff, bem or dokNr
            // reaches the database as an empty string, not NULL.
            ObjectParameter betreffParameter = betreff != null ?
                new ObjectParameter("Betreff", betreff) :
                new ObjectParameter("Betreff", typeof (string));

            ObjectParameter bemParameter = bem != null ?
                new ObjectParameter("Bem", bem) :
                new ObjectParameter("Bem", typeof (string));

            ObjectParameter dokNrParameter = dokNr != null ?
                new ObjectParameter("DokNr", dokNr) :
                new ObjectParameter("DokNr", typeof (string));

            // Grp is the last parameter both here and in the call below.
            ObjectParameter grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof (int));
            
            // All thirteen parameters are passed in the order of the method's arguments. Renaming
            // a parameter in the model requires changing its name string here as well, or the call
            // fails at runtime.
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction("qryAkt_WordSer", benutzerParameter, kontaktartParameter, datumParameter, zeitParameter, erlParameter, berParameter, wVParameter, proj1Parameter, proj2Parameter, betreffParameter, bemParameter, dokNrParameter, grpParameter);
        }

        /// <summary>
        /// Same shape as qryAkt_TelListe. Filter, benutzer and grp each become NULL when not
        /// supplied.
        /// </summary>
        public virtual ObjectResult<qryAkt_WV_Result> qryAkt_WV(string filter, Nullable<int> benutzer, Nullable<int> grp)
        {
            ObjectParameter filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof (string));

            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));

            ObjectParameter grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryAkt_WV_Result>("qryAkt_WV", filterParameter, benutzerParameter, grpParameter);
        }

        /// <summary>
        /// Takes no arguments, so the function is called with an empty parameter list. As with
        /// every ObjectResult here, the rows are streamed and can be enumerated only once.
        /// </summary>
        public virtual ObjectResult<qryCBOAdrArt_Result> qryCBOAdrArt()
        {
            // With no parameters, only the function name string has to match the model for this
            // call to work.
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOAdrArt_Result>("qryCBOAdrArt");
        }

        /// <summary>
        /// Another parameterless query with the same single-line pattern as qryCBOAdrArt; only the
        /// function name and the result type change.
        /// </summary>
        public virtual ObjectResult<qryCBOAnrede_Result> qryCBOAnrede()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOAnrede_Result>("qryCBOAnrede");
        }

        /// <summary>
        /// Parameterless. The result type is bound to the function import by name, so renaming
        /// either side requires changing both.
        /// </summary>
        public virtual ObjectResult<qryCBOConfigEigeneAusw_Result> qryCBOConfigEigeneAusw()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOConfigEigeneAusw_Result>("qryCBOConfigEigeneAusw");
        }

        public virtual ObjectResult<qryCBODSGVO_Result> qryCBODSGVO()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBODSGVO_Result>("qryCBODSGVO");
        }

        public virtual ObjectResult<qryCBOEinheit_Result> qryCBOEinheit()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOEinheit_Result>("qryCBOEinheit");
        }

        /// <summary>
        /// One string argument. A null filter becomes a typed string parameter with no value, while
        /// an empty filter is passed through as an empty string.
        /// </summary>
        public virtual ObjectResult<qryCBOFakturaNrKreis_Result> qryCBOFakturaNrKreis(string filter)
        {
            ObjectParameter filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof (string));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFakturaNrKreis_Result>("qryCBOFakturaNrKreis", filterParameter);
        }

        public virtual ObjectResult<qryCBOFBBer1_Result> qryCBOFBBer1()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBBer1_Result>("qryCBOFBBer1");
        }

        /// <summary>
        /// Takes a Ber1 key. qryCBOFBVerNr and qryCBOFBVerNrDate accept a parameter with the same
        /// name and type, so one value can be passed to each.
        /// </summary>
        public virtual ObjectResult<qryCBOFBBer2_Result> qryCBOFBBer2(Nullable<int> ber1)
        {
            ObjectParameter ber1Parameter = ber1.HasValue ?
                new ObjectParameter("Ber1", ber1) :
                new ObjectParameter("Ber1", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBBer2_Result>("qryCBOFBBer2", ber1Parameter);
        }

        /// <summary>
        /// Parameterless, unlike qryCBOFBBer2 above, even though the two share a name prefix.
        /// </summary>
        public virtual ObjectResult<qryCBOFBBer2VerNr_Result> qryCBOFBBer2VerNr()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBBer2VerNr_Result>("qryCBOFBBer2VerNr");
        }

        public virtual ObjectResult<qryCBOFBKursInfo_Result> qryCBOFBKursInfo()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBKursInfo_Result>("qryCBOFBKursInfo");
        }

        public virtual ObjectResult<qryCBOFBRaum_Result> qryCBOFBRaum()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBRaum_Result>("qryCBOFBRaum");
        }

        public virtual ObjectResult<qryCBOFBRubrik_Result> qryCBOFBRubrik()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBRubrik_Result>("qryCBOFBRubrik");
        }

        public virtual ObjectResult<qryCBOFBStatusVertrag_Result> qryCBOFBStatusVertrag()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBStatusVertrag_Result>("qryCBOFBStatusVertrag");
        }

        public virtual ObjectResult<qryCBOFBStdJahr_Result> qryCBOFBStdJahr()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBStdJahr_Result>("qryCBOFBStdJahr");
        }

        public virtual ObjectResult<qryCBOFBTermTexte_Result> qryCBOFBTermTexte()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBTermTexte_Result>("qryCBOFBTermTexte");
        }

        /// <summary>
        /// qryCBOFBTermVertragDoz1 and qryCBOFBTermVertragDoz2 have identical parameter handling
        /// and differ only in their function import name and result type. qryCBOFBTermVertragDoz3
        /// takes a string filter instead.
        /// </summary>
        public virtual ObjectResult<qryCBOFBTermVertragDoz1_Result> qryCBOFBTermVertragDoz1(Nullable<int> ber)
        {
            ObjectParameter berParameter = ber.HasValue ?
                new ObjectParameter("Ber", ber) :
                new ObjectParameter("Ber", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBTermVertragDoz1_Result>("qryCBOFBTermVertragDoz1", berParameter);
        }

        public virtual ObjectResult<qryCBOFBTermVertragDoz2_Result> qryCBOFBTermVertragDoz2(Nullable<int> ber)
        {
            ObjectParameter berParameter = ber.HasValue ?
                new ObjectParameter("Ber", ber) :
                new ObjectParameter("Ber", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBTermVertragDoz2_Result>("qryCBOFBTermVertragDoz2", berParameter);
        }

        /// <summary>
        /// Differs from the two methods above in taking a nullable string rather than a nullable
        /// int. It is therefore tested with a null check, not HasValue.
        /// </summary>
        public virtual ObjectResult<qryCBOFBTermVertragDoz3_Result> qryCBOFBTermVertragDoz3(string filter)
        {
            ObjectParameter filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof (string));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBTermVertragDoz3_Result>("qryCBOFBTermVertragDoz3", filterParameter);
        }

        /// <summary>
        /// Takes two nullable bools and one nullable int. For archiv and alle a caller chooses
        /// among null, true and false, and each of the three reaches the database differently.
        /// </summary>
        public virtual ObjectResult<qryCBOFBVerNr_Result> qryCBOFBVerNr(Nullable<bool> archiv, Nullable<int> ber1, Nullable<bool> alle)
        {
            ObjectParameter archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof (bool));

            ObjectParameter ber1Parameter = ber1.HasValue ?
                new ObjectParameter("Ber1", ber1) :
                new ObjectParameter("Ber1", typeof (int));

            ObjectParameter alleParameter = alle.HasValue ?
                new ObjectParameter("Alle", alle) :
                new ObjectParameter("Alle", typeof (bool));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBVerNr_Result>("qryCBOFBVerNr", archivParameter, ber1Parameter, alleParameter);
        }

        /// <summary>
        /// Same parameters as qryCBOFBVerNr with a leading string filter added. The remaining three
        /// are built the same way and passed in the same relative order.
        /// </summary>
        public virtual ObjectResult<qryCBOFBVerNrDate_Result> qryCBOFBVerNrDate(string filter, Nullable<bool> archiv, Nullable<int> ber1, Nullable<bool> alle)
        {
            ObjectParameter filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof (string));

            ObjectParameter archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof (bool));

            ObjectParameter ber1Parameter = ber1.HasValue ?
                new ObjectParameter("Ber1", ber1) :
                new ObjectParameter("Ber1", typeof (int));

            ObjectParameter alleParameter = alle.HasValue ?
                new ObjectParameter("Alle", alle) :
                new ObjectParameter("Alle", typeof (bool));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOFBVerNrDate_Result>("qryCBOFBVerNrDate", filterParameter, archivParameter, ber1Parameter, alleParameter);
        }

        /// <summary>
        /// Mixes an int, a bool and a string: benutzer and arch are tested with HasValue, and
        /// bereich with a null check.
        /// </summary>
        public virtual ObjectResult<qryCBOGruppe_Result> qryCBOGruppe(Nullable<int> benutzer, Nullable<bool> arch, string bereich)
        {
            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));

            ObjectParameter archParameter = arch.HasValue ?
                new ObjectParameter("Arch", arch) :
                new ObjectParameter("Arch", typeof (bool));

            ObjectParameter bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof (string));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOGruppe_Result>("qryCBOGruppe", benutzerParameter, archParameter, bereichParameter);
        }

        /// <summary>
        /// One nullable int argument, sent as NULL when absent.
        /// </summary>
        public virtual ObjectResult<qryCBOHistorieSuche_Result> qryCBOHistorieSuche(Nullable<int> benutzer)
        {
            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOHistorieSuche_Result>("qryCBOHistorieSuche", benutzerParameter);
        }

        public virtual ObjectResult<qryCBOKontaktart_Result> qryCBOKontaktart()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOKontaktart_Result>("qryCBOKontaktart");
        }

        public virtual ObjectResult<qryCBOLeihartikelBereich_Result> qryCBOLeihartikelBereich()
        {
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOLeihartikelBereich_Result>("qryCBOLeihartikelBereich");
        }

        /// <summary>
        /// Both arguments are ints, passed under the different parameter names Benutzer and
        /// BenutzerFav. Because the types match, swapping them at the call site still compiles, so
        /// callers must keep the argument order.
        /// </summary>
        public virtual ObjectResult<qryCBOMatchcode_Result> qryCBOMatchcode(Nullable<int> benutzer, Nullable<int> benutzerFav)
        {
            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));

            ObjectParameter benutzerFavParameter = benutzerFav.HasValue ?
                new ObjectParameter("BenutzerFav", benutzerFav) :
                new ObjectParameter("BenutzerFav", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOMatchcode_Result>("qryCBOMatchcode", benutzerParameter, benutzerFavParameter);
        }

        /// <summary>
        /// Same one-argument shape as qryCBOHistorieSuche; only the function name and the result
        /// type differ.
        /// </summary>
        public virtual ObjectResult<qryCBOMatchcodeBer_Result> qryCBOMatchcodeBer(Nullable<int> benutzer)
        {
            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOMatchcodeBer_Result>("qryCBOMatchcodeBer", benutzerParameter);
        }

        /// <summary>
        /// Same single Benutzer parameter as qryCBOMatchcodeBer above; only the function name and
        /// the result type differ.
        /// </summary>
        public virtual ObjectResult<qryCBOMatchcodeBerVerm_Result> qryCBOMatchcodeBerVerm(Nullable<int> benutzer)
        {
            ObjectParameter benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof (int));
            
            return ((IObjectContextAdapter) this).ObjectContext.ExecuteFunction<qryCBOMatchcodeBerVerm_Result>("qryCBOMatchcodeBerVerm", benutzerParameter);
        }

    }
}
