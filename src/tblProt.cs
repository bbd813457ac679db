/*
 * Data class in which every field except cntNr reads as null until set, while cntNr reads as 0.
 */
using System;

namespace CalreVio
{
    public class tblProt
    {
        public byte[] SSMA_TimeStamp { get; set; }
        public int cntNr { get; set; }
        public Nullable<System.DateTime> dateADatum { get; set; }
        /// <summary>
        /// dateAZeit and dateEZeit are separate DateTime values with no ordering check between
        /// them.
        /// </summary>
        public Nullable<System.DateTime> dateAZeit { get; set; }
        public Nullable<System.DateTime> dateEZeit { get; set; }
        public Nullable<int> lngGrp { get; set; }
        public Nullable<int> lngUser { get; set; }
        public Nullable<int> lngProj1 { get; set; }
        public Nullable<int> lngProj2 { get; set; }
        public Nullable<bool> boolArchiv { get; set; }
        public string strTitel { get; set; }
        public string memoBemerkung1 { get; set; }
    }
}
