/*
 * Mutable data class with no logic. Its counts, times and flags are independent, so any rule
 * linking them is not enforced by this class.
 */
using System;

namespace CalreVio
{
    public class tblStammFBTerm
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public Nullable<int> lngStatus { get; set; }
        public Nullable<int> intPlaetze { get; set; }
        /// <summary>
        /// intBelegt is not checked against intPlaetze; with intPlaetze 20, a value of 25 is still
        /// stored.
        /// </summary>
        public Nullable<int> intBelegt { get; set; }
        public string strColor { get; set; }
        public Nullable<bool> boolVer { get; set; }
        public Nullable<bool> boolStatt { get; set; }
        public Nullable<bool> boolArchiv { get; set; }
        /// <summary>
        /// Unlike the other dates here, dateDatum is non-nullable and reads as DateTime.MinValue
        /// until set.
        /// </summary>
        public System.DateTime dateDatum { get; set; }
        public string strStudienjahr { get; set; }
        public string strJahrgang { get; set; }
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public Nullable<int> intUE { get; set; }
        public string strVerNr { get; set; }
        public string strRubrik { get; set; }
        public string strTitel { get; set; }
        public string memoBemerkung { get; set; }
        public Nullable<int> lngNrTexte { get; set; }
        public string strDozenten { get; set; }
        public Nullable<bool> boolVertrag { get; set; }
        public string strZertNr { get; set; }
        public Nullable<System.DateTime> dateDozBezahlt { get; set; }
        public Nullable<int> lngRaum { get; set; }
        public Nullable<bool> boolAng { get; set; }
        public Nullable<bool> boolHO { get; set; }
        public Nullable<bool> boolTK { get; set; }
        /// <summary>
        /// intUEDoz is kept apart from intUE; nothing here copies one into the other or sums them.
        /// </summary>
        public Nullable<int> intUEDoz { get; set; }
        public Nullable<bool> boolOnline { get; set; }
    }
}
