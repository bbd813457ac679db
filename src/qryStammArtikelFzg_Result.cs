/*
 * Holds an integer volume and integer brutto, tara and netto values, linked by lngNrAdrPreis and
 * lngNrFzg. intNetto is stored, not computed from the other two.
 */
using System;

namespace CalreVio
{
    public partial class qryStammArtikelFzg_Result
    {
        public int cntNr { get; set; }

        public int lngNrAdrPreis { get; set; }

        public int lngNrFzg { get; set; }

        public string strTitel { get; set; }

        public Nullable<int> intVolumen { get; set; }

        public Nullable<int> intBrutto { get; set; }

        public Nullable<int> intTara { get; set; }

        public Nullable<int> intNetto { get; set; }

        public string memoBemerkung { get; set; }

    }
}
