/*
 * Edits tblAdrAkt rows in the grid, narrowed by whichever of the address, contact person, activity
 * and order numbers is non-zero. The constructor parses the numbers and wires InitializingNewItem
 * so that every row added in the grid gets pNeu's defaults. It then calls Fill. In mode "Neu" it
 * also appends one prefilled row to the grid's list and selects it.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>
    /// Activities (tblAdrAkt) of an address, contact person or order, or of the user; edited in the grid.
    /// </summary>
    public class frmAkt : frmBasis
    {
        private readonly int NrAdr, NrAP, NrAkt, NrVerm;

        public frmAkt(string strAdrNr, string strAPNr, string strAktNr, string strModus, string strInfo1, string strInfo2, string strVermNr) : base("Aktivitäten", true)
        {
            NrAdr = Nr(strAdrNr);
            NrAP = Nr(strAPNr);
            NrAkt = Nr(strAktNr);
            NrVerm = Nr(strVermNr);
            dgDaten.InitializingNewItem += (s, e) => pNeu((tblAdrAkt)e.NewItem);
            Fill();
            // The prefilled row is added only when the items source is an IList; otherwise Neu
            // mode opens without it.
            if (strModus == "Neu" && dgDaten.ItemsSource is IList Liste)
            {
                var Neu = new tblAdrAkt();
                pNeu(Neu);
                Liste.Add(Neu);
                dgDaten.SelectedItem = Neu;
            }
        }

        protected override IEnumerable LoadRows()
        {
            if (NrAdr != 0) Title = "Aktivitäten - " + Db.tblAdr.Where(p => p.cntNr == NrAdr).Select(p => p.strMatchcode).FirstOrDefault();
            var q = Db.tblAdrAkt.AsQueryable();
            // An activity number takes precedence over the user filter. With NrAkt set, the query
            // yields that single row; with no number at all, it yields the user's own activities.
            // The address, contact and order filters below still stack on top, e.g. NrAkt 5 with
            // NrAdr 7 yields row 5 only if it belongs to address 7.
            if (NrAkt != 0) q = q.Where(p => p.cntNr == NrAkt);
            else if (NrAdr == 0 && NrAP == 0 && NrVerm == 0) q = q.Where(p => p.lngUser == User);
            if (NrAdr != 0) q = q.Where(p => p.lngNrAdr == NrAdr);
            if (NrAP != 0) q = q.Where(p => p.lngNrAdrAP == NrAP);
            if (NrVerm != 0) q = q.Where(p => p.lngNrVerm == NrVerm);
            return Track(q.OrderByDescending(p => p.dateADatum));
        }

        /// <summary>
        /// Only non-zero context numbers are copied, so a zero leaves the field untouched; user,
        /// today's date and the current time are always set.
        /// </summary>
        private void pNeu(tblAdrAkt Akt)
        {
            if (NrAdr != 0) Akt.lngNrAdr = NrAdr;
            if (NrAP != 0) Akt.lngNrAdrAP = NrAP;
            if (NrVerm != 0) Akt.lngNrVerm = NrVerm;
            Akt.lngUser = User;
            Akt.dateADatum = DateTime.Today;
            Akt.dateAZeit = DateTime.Now;
        }
    }
}
