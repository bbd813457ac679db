/*
 * lngNrArt and lngNrAdr are non-nullable ints that read as 0 until set; every other field except
 * cntNr is nullable or a reference type.
 */
using System;

namespace CalreVio
{
    public class tblStammArtikelAdrPreis
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public int lngNrArt { get; set; }
        public int lngNrAdr { get; set; }
        public Nullable<System.DateTime> dateAend { get; set; }
        public string strTitel1 { get; set; }
        public Nullable<decimal> decPreis { get; set; }
        public Nullable<int> lngPreisEinh { get; set; }
        /// <summary>
        /// Each measured amount pairs a decimal with a separate nullable int in the matching Einh
        /// field, and the class neither checks nor converts between them.
        /// </summary>
        public Nullable<decimal> decSchuettGew { get; set; }
        public Nullable<int> lngSchuettGewEinh { get; set; }
        public Nullable<decimal> decNettoGew { get; set; }
        public Nullable<int> lngNettoGewEinh { get; set; }
        public Nullable<decimal> decVolumen { get; set; }
        public Nullable<int> lngVolumenEinh { get; set; }
        public Nullable<int> lngMwSt { get; set; }
        public string memoArtInfo { get; set; }
        public string memoBeschreibung { get; set; }
        public string memoSpezifikation { get; set; }
        public string memoBemerkung { get; set; }
        /// <summary>
        /// dateVon and dateBis are not compared, so a dateBis before dateVon is accepted.
        /// </summary>
        public Nullable<System.DateTime> dateVon { get; set; }
        public Nullable<System.DateTime> dateBis { get; set; }
    }
}
