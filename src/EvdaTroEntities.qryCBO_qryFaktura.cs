/*
 * Exposes database functions through the EF6 context as typed C# methods, with the compiler
 * warning for missing XML comments turned off. Each method wraps its arguments in ObjectParameter
 * objects named as the function import expects, then runs the import through the underlying
 * ObjectContext. Methods with a result type return an ObjectResult that maps each row to that
 * type, and the two without one return an int from the non-generic ExecuteFunction. The methods
 * share no state beyond the context itself and need no order of calls.
 */
#pragma warning disable 1591

namespace CalreVio
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class EvdaTroEntities : DbContext
    {
    
        /// <summary>
        /// Parameterless import: the ObjectContext is reached through IObjectContextAdapter because
        /// DbContext does not expose ExecuteFunction itself. The returned ObjectResult can be
        /// enumerated only once, so callers that bind it to more than one control should copy it to
        /// a list first.
        /// </summary>
        public virtual ObjectResult<qryCBOMwSt_Result> qryCBOMwSt()
        {
            // The string must match the function import name in the model exactly, and the generic
            // argument decides which complex type each result row is materialized into.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOMwSt_Result>("qryCBOMwSt");
        }
    
        /// <summary>
        /// Same pattern as qryCBOMwSt: no parameters, one ObjectResult of qryCBONetz_Result rows.
        /// </summary>
        public virtual ObjectResult<qryCBONetz_Result> qryCBONetz()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBONetz_Result>("qryCBONetz");
        }
    
        public virtual ObjectResult<qryCBOOrdner_Result> qryCBOOrdner()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOOrdner_Result>("qryCBOOrdner");
        }
    
        public virtual ObjectResult<qryCBOOrt_Result> qryCBOOrt()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOOrt_Result>("qryCBOOrt");
        }
    
        /// <summary>
        /// Being virtual, this and every other method here can be overridden in a derived class,
        /// for example to return canned rows in tests without a database.
        /// </summary>
        public virtual ObjectResult<qryCBOProj1_Result> qryCBOProj1(Nullable<int> benutzer)
        {
            // A null argument still needs a parameter of the right type, because EF cannot infer
            // one from a null value; passing typeof(int) sends a typed NULL instead of leaving the
            // parameter out.
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOProj1_Result>("qryCBOProj1", benutzerParameter);
        }
    
        /// <summary>
        /// Both arguments are independent: qryCBOProj2(5, null) sends Proj1 = 5 and Benutzer as a
        /// typed NULL int, and nothing here checks that the two belong together.
        /// </summary>
        public virtual ObjectResult<qryCBOProj2_Result> qryCBOProj2(Nullable<int> proj1, Nullable<int> benutzer)
        {
            var proj1Parameter = proj1.HasValue ?
                new ObjectParameter("Proj1", proj1) :
                new ObjectParameter("Proj1", typeof(int));
    
            var benutzerParameter = benutzer.HasValue ?
                new ObjectParameter("Benutzer", benutzer) :
                new ObjectParameter("Benutzer", typeof(int));
    
            // Parameters are passed by name, so their order in this call does not need to match
            // the order of the method's arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOProj2_Result>("qryCBOProj2", proj1Parameter, benutzerParameter);
        }
    
        public virtual ObjectResult<qryCBOStamm_Result> qryCBOStamm()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOStamm_Result>("qryCBOStamm");
        }
    
        public virtual ObjectResult<qryCBOStammTextbau_Result> qryCBOStammTextbau()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOStammTextbau_Result>("qryCBOStammTextbau");
        }
    
        public virtual ObjectResult<qryCBOUser_Result> qryCBOUser()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOUser_Result>("qryCBOUser");
        }
    
        public virtual ObjectResult<qryCBOVerAG_Result> qryCBOVerAG()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOVerAG_Result>("qryCBOVerAG");
        }
    
        public virtual ObjectResult<qryCBOVerAN_Result> qryCBOVerAN()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOVerAN_Result>("qryCBOVerAN");
        }
    
        public virtual ObjectResult<qryCBOVerArt_Result> qryCBOVerArt()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOVerArt_Result>("qryCBOVerArt");
        }
    
        /// <summary>
        /// Mixes a string and an int argument, and the two kinds detect "no value" differently.
        /// </summary>
        public virtual ObjectResult<qryCBOVerAVVKD_Result> qryCBOVerAVVKD(string aVVNr, Nullable<int> kDNr)
        {
            // Strings are tested with != null rather than HasValue, so an empty string is sent as
            // an empty string, not as NULL; only a null reference turns into a typed NULL
            // parameter.
            var aVVNrParameter = aVVNr != null ?
                new ObjectParameter("AVVNr", aVVNr) :
                new ObjectParameter("AVVNr", typeof(string));
    
            // A missing customer number becomes a NULL int parameter, so qryCBOVerAVVKD("A1",
            // null) still runs with AVVNr set and KDNr NULL.
            var kDNrParameter = kDNr.HasValue ?
                new ObjectParameter("KDNr", kDNr) :
                new ObjectParameter("KDNr", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOVerAVVKD_Result>("qryCBOVerAVVKD", aVVNrParameter, kDNrParameter);
        }
    
        public virtual ObjectResult<qryCBOVerFzgArt_Result> qryCBOVerFzgArt()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOVerFzgArt_Result>("qryCBOVerFzgArt");
        }
    
        public virtual ObjectResult<qryCBOVersandart_Result> qryCBOVersandart()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOVersandart_Result>("qryCBOVersandart");
        }
    
        public virtual ObjectResult<qryCBOVerSped_Result> qryCBOVerSped()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOVerSped_Result>("qryCBOVerSped");
        }
    
        /// <summary>
        /// The nullable bool gives three states to pass on: true, false, or NULL when the caller
        /// passes null.
        /// </summary>
        public virtual ObjectResult<qryCBOVerTourNach_Result> qryCBOVerTourNach(Nullable<bool> archiv)
        {
            // typeof(bool) keeps the NULL case typed as a boolean parameter; the same construction
            // appears in qryCBOVerTourVon.
            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOVerTourNach_Result>("qryCBOVerTourNach", archivParameter);
        }
    
        /// <summary>
        /// Identical in shape to qryCBOVerTourNach, differing only in the import name and result
        /// row type.
        /// </summary>
        public virtual ObjectResult<qryCBOVerTourVon_Result> qryCBOVerTourVon(Nullable<bool> archiv)
        {
            var archivParameter = archiv.HasValue ?
                new ObjectParameter("Archiv", archiv) :
                new ObjectParameter("Archiv", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOVerTourVon_Result>("qryCBOVerTourVon", archivParameter);
        }
    
        public virtual ObjectResult<qryCBOZahlart_Result> qryCBOZahlart()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOZahlart_Result>("qryCBOZahlart");
        }

        public virtual ObjectResult<qryCBOZugangRubrik_Result> qryCBOZugangRubrik()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryCBOZugangRubrik_Result>("qryCBOZugangRubrik");
        }

        /// <summary>
        /// Two string filters, each sent as NULL when the caller passes null and otherwise sent as
        /// given, including empty strings.
        /// </summary>
        public virtual ObjectResult<qryFakturaBelege_Result> qryFakturaBelege(string bereich, string belegArt)
        {
            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));

            var belegArtParameter = belegArt != null ?
                new ObjectParameter("BelegArt", belegArt) :
                new ObjectParameter("BelegArt", typeof(string));

            // Materializes qryFakturaBelege_Result rows; the Bereich and BelegArt values are
            // passed through unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryFakturaBelege_Result>("qryFakturaBelege", bereichParameter, belegArtParameter);
        }

        /// <summary>
        /// Unlike its neighbours this returns a sequence of nullable decimals rather than a row
        /// type, so the import yields a single scalar column and any element may be null.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> qryFakturaBelegeCopy(Nullable<int> beleg, string bereich)
        {
            var belegParameter = beleg.HasValue ?
                new ObjectParameter("Beleg", beleg) :
                new ObjectParameter("Beleg", typeof(int));

            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));

            // Reading the value usually means taking the first element of the ObjectResult, for
            // example with FirstOrDefault, which yields null both for an empty result and for a
            // NULL value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("qryFakturaBelegeCopy", belegParameter, bereichParameter);
        }

        /// <summary>
        /// Takes eleven arguments that are each mapped to their own parameter; boolean switches
        /// such as Datum, BelegNr and Filter sit next to the values they appear alongside, but this
        /// method does not enforce any link between them.
        /// </summary>
        public virtual ObjectResult<qryFakturaBelegeLst_Result> qryFakturaBelegeLst(Nullable<bool> datum, Nullable<System.DateTime> datumA, Nullable<System.DateTime> datumE, Nullable<bool> belegNr, Nullable<int> belegVon, Nullable<int> belegBis, Nullable<bool> filter, string filterText, Nullable<bool> vertragFaellig, string bereich, string belegArt)
        {
            // A null switch becomes a typed NULL bool parameter rather than false, so callers must
            // pass false explicitly if that is what they mean.
            var datumParameter = datum.HasValue ?
                new ObjectParameter("Datum", datum) :
                new ObjectParameter("Datum", typeof(bool));

            // DatumA and DatumE are passed as given, so qryFakturaBelegeLst(true, null, ...) still
            // sends Datum = true with DatumA as a NULL DateTime.
            var datumAParameter = datumA.HasValue ?
                new ObjectParameter("DatumA", datumA) :
                new ObjectParameter("DatumA", typeof(System.DateTime));

            var datumEParameter = datumE.HasValue ?
                new ObjectParameter("DatumE", datumE) :
                new ObjectParameter("DatumE", typeof(System.DateTime));

            var belegNrParameter = belegNr.HasValue ?
                new ObjectParameter("BelegNr", belegNr) :
                new ObjectParameter("BelegNr", typeof(bool));

            // BelegVon and BelegBis are not compared here; a range with BelegVon greater than
            // BelegBis reaches the database unchanged.
            var belegVonParameter = belegVon.HasValue ?
                new ObjectParameter("BelegVon", belegVon) :
                new ObjectParameter("BelegVon", typeof(int));

            var belegBisParameter = belegBis.HasValue ?
                new ObjectParameter("BelegBis", belegBis) :
                new ObjectParameter("BelegBis", typeof(int));

            var filterParameter = filter.HasValue ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(bool));

            // FilterText is a string, so null and an empty string reach the database as different
            // values.
            var filterTextParameter = filterText != null ?
                new ObjectParameter("FilterText", filterText) :
                new ObjectParameter("FilterText", typeof(string));

            var vertragFaelligParameter = vertragFaellig.HasValue ?
                new ObjectParameter("VertragFaellig", vertragFaellig) :
                new ObjectParameter("VertragFaellig", typeof(bool));

            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));

            var belegArtParameter = belegArt != null ?
                new ObjectParameter("BelegArt", belegArt) :
                new ObjectParameter("BelegArt", typeof(string));

            // All eleven parameters are always supplied, whether or not they hold a value, so the
            // import sees every argument on each call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryFakturaBelegeLst_Result>("qryFakturaBelegeLst", datumParameter, datumAParameter, datumEParameter, belegNrParameter, belegVonParameter, belegBisParameter, filterParameter, filterTextParameter, vertragFaelligParameter, bereichParameter, belegArtParameter);
        }

        /// <summary>
        /// Loads rows for one BelegID; a null id is still sent, as a NULL int.
        /// </summary>
        public virtual ObjectResult<qryFakturaBelegePos_Result> qryFakturaBelegePos(Nullable<int> belegID)
        {
            var belegIDParameter = belegID.HasValue ?
                new ObjectParameter("BelegID", belegID) :
                new ObjectParameter("BelegID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryFakturaBelegePos_Result>("qryFakturaBelegePos", belegIDParameter);
        }

        /// <summary>
        /// Calls the non-generic ExecuteFunction, so no rows are read back and the result is the
        /// int that ExecuteFunction returns for a function import without a result type.
        /// </summary>
        public virtual int qryFakturaBelegePosCopy(Nullable<int> beleg, Nullable<int> artID)
        {
            var belegParameter = beleg.HasValue ?
                new ObjectParameter("Beleg", beleg) :
                new ObjectParameter("Beleg", typeof(int));

            var artIDParameter = artID.HasValue ?
                new ObjectParameter("ArtID", artID) :
                new ObjectParameter("ArtID", typeof(int));

            // No generic argument means no materialization; anything the database function selects
            // is not returned to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("qryFakturaBelegePosCopy", belegParameter, artIDParameter);
        }

        /// <summary>
        /// The only argument is a string, sent as NULL when null and otherwise passed as given.
        /// </summary>
        public virtual ObjectResult<qryFakturaBelegePosUeber_Result> qryFakturaBelegePosUeber(string filter)
        {
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryFakturaBelegePosUeber_Result>("qryFakturaBelegePosUeber", filterParameter);
        }

        /// <summary>
        /// Like qryFakturaBelegePosCopy, this runs an import without a result type and returns only
        /// the int from ExecuteFunction.
        /// </summary>
        public virtual int qryFakturaPosNummern(Nullable<int> beleg, Nullable<int> count)
        {
            var belegParameter = beleg.HasValue ?
                new ObjectParameter("Beleg", beleg) :
                new ObjectParameter("Beleg", typeof(int));

            // Count is passed as given: null becomes a typed NULL int, and zero or negative values
            // are not rejected here.
            var countParameter = count.HasValue ?
                new ObjectParameter("Count", count) :
                new ObjectParameter("Count", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("qryFakturaPosNummern", belegParameter, countParameter);
        }

        /// <summary>
        /// Follows the same argument-to-parameter pattern as qryFakturaBelegeLst, with an extra
        /// leading Offen switch and without VertragFaellig and BelegArt.
        /// </summary>
        public virtual ObjectResult<qryFakturaRELst_Result> qryFakturaRELst(Nullable<bool> offen, Nullable<bool> datum, Nullable<System.DateTime> datumA, Nullable<System.DateTime> datumE, Nullable<bool> belegNr, Nullable<int> belegVon, Nullable<int> belegBis, Nullable<bool> filter, string filterText, string bereich)
        {
            // Offen is three-state like the other bool switches: true, false or a typed NULL.
            var offenParameter = offen.HasValue ?
                new ObjectParameter("Offen", offen) :
                new ObjectParameter("Offen", typeof(bool));

            var datumParameter = datum.HasValue ?
                new ObjectParameter("Datum", datum) :
                new ObjectParameter("Datum", typeof(bool));

            var datumAParameter = datumA.HasValue ?
                new ObjectParameter("DatumA", datumA) :
                new ObjectParameter("DatumA", typeof(System.DateTime));

            var datumEParameter = datumE.HasValue ?
                new ObjectParameter("DatumE", datumE) :
                new ObjectParameter("DatumE", typeof(System.DateTime));

            var belegNrParameter = belegNr.HasValue ?
                new ObjectParameter("BelegNr", belegNr) :
                new ObjectParameter("BelegNr", typeof(bool));

            var belegVonParameter = belegVon.HasValue ?
                new ObjectParameter("BelegVon", belegVon) :
                new ObjectParameter("BelegVon", typeof(int));

            var belegBisParameter = belegBis.HasValue ?
                new ObjectParameter("BelegBis", belegBis) :
                new ObjectParameter("BelegBis", typeof(int));

            var filterParameter = filter.HasValue ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(bool));

            var filterTextParameter = filterText != null ?
                new ObjectParameter("FilterText", filterText) :
                new ObjectParameter("FilterText", typeof(string));

            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));

            // Ten parameters go to qryFakturaRELst in the same by-name fashion, and the
            // ObjectResult yields qryFakturaRELst_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryFakturaRELst_Result>("qryFakturaRELst", offenParameter, datumParameter, datumAParameter, datumEParameter, belegNrParameter, belegVonParameter, belegBisParameter, filterParameter, filterTextParameter, bereichParameter);
        }

        /// <summary>
        /// Parameterless despite its Faktura prefix, so every call runs the import with no
        /// arguments.
        /// </summary>
        public virtual ObjectResult<qryFakturaREPos_Result> qryFakturaREPos()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryFakturaREPos_Result>("qryFakturaREPos");
        }

        /// <summary>
        /// Accepts two ids and two strings, and any mix of them may be null, each becoming a typed
        /// NULL parameter of its own type.
        /// </summary>
        public virtual ObjectResult<qryFakturaREPosVerm_Result> qryFakturaREPosVerm(string bereich, Nullable<int> adrID, Nullable<int> rEID, string reNr)
        {
            var bereichParameter = bereich != null ?
                new ObjectParameter("Bereich", bereich) :
                new ObjectParameter("Bereich", typeof(string));

            var adrIDParameter = adrID.HasValue ?
                new ObjectParameter("AdrID", adrID) :
                new ObjectParameter("AdrID", typeof(int));

            var rEIDParameter = rEID.HasValue ?
                new ObjectParameter("REID", rEID) :
                new ObjectParameter("REID", typeof(int));

            // The C# argument reNr is sent under the parameter name ReNr, and it is that name, not
            // the argument's spelling, that must match the function import.
            var reNrParameter = reNr != null ?
                new ObjectParameter("ReNr", reNr) :
                new ObjectParameter("ReNr", typeof(string));

            // Four parameters are sent by name and the rows are materialized as
            // qryFakturaREPosVerm_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryFakturaREPosVerm_Result>("qryFakturaREPosVerm", bereichParameter, adrIDParameter, rEIDParameter, reNrParameter);
        }

        /// <summary>
        /// Single optional address id, sent as a typed NULL int when the caller passes null.
        /// </summary>
        public virtual ObjectResult<qryFakturaREPosVor_Result> qryFakturaREPosVor(Nullable<int> adrID)
        {
            var adrIDParameter = adrID.HasValue ?
                new ObjectParameter("AdrID", adrID) :
                new ObjectParameter("AdrID", typeof(int));

            // Runs qryFakturaREPosVor and returns its rows as an ObjectResult that, like every
            // result here, can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryFakturaREPosVor_Result>("qryFakturaREPosVor", adrIDParameter);
        }
    }
}
