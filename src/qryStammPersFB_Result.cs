/*
 * Carries one result row whose members are named like readable column labels: three text fields,
 * an optional date, two optional date-time values and an optional integer. It has no integer key
 * member.
 */
namespace CalreVio
{
    using System;
    
    public partial class qryStammPersFB_Result
    {
        public string Matchcode { get; set; }
        public string Hausanschrift { get; set; }
        public string Anschrift { get; set; }
        public Nullable<System.DateTime> Anfangsdatum { get; set; }
        public Nullable<System.DateTime> Anfangszeit { get; set; }
        public Nullable<System.DateTime> Endzeit { get; set; }
        public Nullable<int> Entfernung_von_Zuhause { get; set; }
    }
}
