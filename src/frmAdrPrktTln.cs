/*
 * Lists internship participants read-only: the constructor stores the address number and area and
 * then calls Fill, and LoadRows passes both to qryAdrFBPrktTln.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Internship participants of a practice address, or all of them for strBereich "Dir" (qryAdrFBPrktTln), read-only.</summary>
    public class frmAdrPrktTln : frmBasis
    {
        private readonly int Adr;
        private readonly string Bereich;

        /// <summary>
        /// An empty match code leaves the title as "Praktikum Teilnehmer" with no dash suffix.
        /// </summary>
        public frmAdrPrktTln(string strAdrNr, string strMatchcode, string strBereich)
            : base("Praktikum Teilnehmer" + (strMatchcode == "" ? "" : " - " + strMatchcode), false)
        {
            Adr = Nr(strAdrNr);
            Bereich = strBereich;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                // ToList runs the query while the context is still open, before the using block
                // disposes it.
                return db.qryAdrFBPrktTln(Bereich, Adr, null).ToList();
            }
        }
    }
}
