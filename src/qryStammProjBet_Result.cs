/*
 * A small row type in which both number columns besides cntNr are nullable and may be absent.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammProjBet_Result
    {
        public int cntNr { get; set; }
        public string strMatchcode { get; set; }
        public Nullable<int> lngProj1 { get; set; }
        public Nullable<int> lngNrAdr { get; set; }
    }
}
