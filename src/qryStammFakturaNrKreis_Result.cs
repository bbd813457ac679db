/*
 * Holds an area text, a title and a required integer area number.
 */
namespace CalreVio
{
    public partial class qryStammFakturaNrKreis_Result
    {

        public int cntNr { get; set; }

        public string strBereich { get; set; }

        public string strTitel { get; set; }

        public int intBereichNr { get; set; }

    }
}
