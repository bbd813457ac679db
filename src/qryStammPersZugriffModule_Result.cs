/*
 * Carries one result row of per-user flags: a key, an optional lngUser, a byte-array timestamp and
 * many independent bool? members grouped by prefix (boolVerm…, boolFB…, boolLeih…, plus
 * boolFBMySQL). The class only stores values and derives none from another. So boolFBAdrUFAdd =
 * true is kept even when boolFBAdr is false, and any rule between flags has to be applied by the
 * reader.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammPersZugriffModule_Result
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        /// <summary>
        /// lngUser is int? here, unlike the required int lngUser in several other row types.
        /// Comparing the two needs HasValue or GetValueOrDefault().
        /// </summary>
        public Nullable<int> lngUser { get; set; }
        /// <summary>
        /// Every flag has three states. GetValueOrDefault() maps null to false and keeps true as
        /// true, while .Value on null throws InvalidOperationException.
        /// </summary>
        public Nullable<bool> boolVerm { get; set; }
        public Nullable<bool> boolVermAdd { get; set; }
        public Nullable<bool> boolVermEdit { get; set; }
        public Nullable<bool> boolVermDel { get; set; }
        public Nullable<bool> boolVermCopy { get; set; }
        public Nullable<bool> boolVermAuftragListe { get; set; }
        public Nullable<bool> boolVermFakturaRE { get; set; }
        public Nullable<bool> boolVermScheine { get; set; }
        public Nullable<bool> boolVermStammAdd { get; set; }
        public Nullable<bool> boolVermStammEdit { get; set; }
        public Nullable<bool> boolVermStammDel { get; set; }
        public Nullable<bool> boolVermStammArtikel { get; set; }
        public Nullable<bool> boolVermStammFzgArt { get; set; }
        /// <summary>
        /// The boolFB… group starts here and runs through boolFBStammTermVer. boolFBMySQL carries
        /// the same prefix but is declared after the boolLeih… group, so a scan by declaration
        /// position misses it.
        /// </summary>
        public Nullable<bool> boolFBAdr { get; set; }
        public Nullable<bool> boolFBAdrUFAdd { get; set; }
        public Nullable<bool> boolFBAdrUFEdit { get; set; }
        public Nullable<bool> boolFBAdrUFDel { get; set; }
        public Nullable<bool> boolFBAdrFibu { get; set; }
        public Nullable<bool> boolFBAdrKursBreak { get; set; }
        public Nullable<bool> boolFBAdrPPTKJP { get; set; }
        public Nullable<bool> boolFBAdrPrkt { get; set; }
        public Nullable<bool> boolFBAdrPrktTln { get; set; }
        public Nullable<bool> boolFBAdrSup { get; set; }
        public Nullable<bool> boolFBAdrTerm { get; set; }
        public Nullable<bool> boolFBFilter { get; set; }
        public Nullable<bool> boolFBStammAdd { get; set; }
        public Nullable<bool> boolFBStammEdit { get; set; }
        public Nullable<bool> boolFBStammDel { get; set; }
        public Nullable<bool> boolFBStammBereich { get; set; }
        public Nullable<bool> boolFBStammKalender { get; set; }
        public Nullable<bool> boolFBStammKursInfo { get; set; }
        public Nullable<bool> boolFBStammRaum { get; set; }
        public Nullable<bool> boolFBStammStatusVertrag { get; set; }
        public Nullable<bool> boolFBStammTerm { get; set; }
        public Nullable<bool> boolFBStammTermTexte { get; set; }
        public Nullable<bool> boolFBStammTermVer { get; set; }
        /// <summary>
        /// The boolLeih… members run from here through boolLeihStammHist.
        /// </summary>
        public Nullable<bool> boolLeihAdr { get; set; }
        public Nullable<bool> boolLeihMahn { get; set; }
        public Nullable<bool> boolLeihListe { get; set; }
        public Nullable<bool> boolLeihverkehr { get; set; }
        public Nullable<bool> boolLeihStammAdd { get; set; }
        public Nullable<bool> boolLeihStammEdit { get; set; }
        public Nullable<bool> boolLeihStammDel { get; set; }
        public Nullable<bool> boolLeihStammArtikel { get; set; }
        public Nullable<bool> boolLeihStammBereich { get; set; }
        public Nullable<bool> boolLeihStammHist { get; set; }
        public Nullable<bool> boolFBMySQL { get; set; }
    }
}
