/*
 * Holds a short code and a salutation text with two optional flags, boolVorname and boolNachname.
 */
using System;

namespace CalreVio
{
    public partial class qryStammAnreden_Result
    {

        public int cntNr { get; set; }

        public string strKuerzel { get; set; }

        public string strAnrede { get; set; }

        public Nullable<bool> boolVorname { get; set; }

        public Nullable<bool> boolNachname { get; set; }

    }
}
