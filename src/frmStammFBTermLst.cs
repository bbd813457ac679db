/*
 * Lists the course dates that are not archived, newest first, with the participants of the
 * selected date below. Both lists are read in contexts of their own, and ToList runs each query
 * before its context is disposed.
 */
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>FB: the course dates not archived (tblStammFBTerm), with their participants (qryStammFBTermLstTln) below.</summary>
    public class frmStammFBTermLst : frmBasis
    {
        public frmStammFBTermLst() : base("FB - Terminliste", false)
        {
            DetailAnlegen();
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            using (var db = new EvdaTroEntities())
            {
                // The test != true keeps rows whose boolArchiv is null as well as false.
                return db.tblStammFBTerm.Where(p => p.boolArchiv != true).OrderByDescending(p => p.dateDatum).ToList();
            }
        }

        protected override IEnumerable LoadDetail(object Auswahl)
        {
            using (var db = new EvdaTroEntities())
            {
                return db.qryStammFBTermLstTln(((tblStammFBTerm)Auswahl).cntNr).ToList();
            }
        }
    }
}
