/*
 * Loads the invoice number ranges through Track on the shared Db, in order of strBereich, when the
 * constructor calls Fill.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data: tblStammFakturaNrKreis, edited in the grid.</summary>
    public class frmStammFakturaNrKreis : frmBasis
    {
        public frmStammFakturaNrKreis() : base("Stammdaten - Faktura-Nummernkreise", true)
        {
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammFakturaNrKreis.OrderBy(p => p.strBereich));
        }
    }
}
