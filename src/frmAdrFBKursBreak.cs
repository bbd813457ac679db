/*
 * Edits the breaks of one course for one address in the grid; new rows start and end today. After
 * saving, the latest break start of that course goes to the gFeld application property as a short
 * date string.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows;

namespace CalreVio
{
    /// <summary>Breaks of one course of an address (tblAdrFBKursBreak); after saving, gFeld holds the latest break start for frmAdrFB.</summary>
    public class frmAdrFBKursBreak : frmBasis
    {
        private readonly int Adr, Kurs;

        public frmAdrFBKursBreak(string strAdrNr, string strMatchcode, string strKursNr) : base("Kurs Unterbrechungen - " + strMatchcode, true)
        {
            Adr = AdrFilter(strAdrNr);
            Kurs = Nr(strKursNr);
            dgDaten.InitializingNewItem += (s, e) =>
            {
                var Neu = (tblAdrFBKursBreak)e.NewItem;
                Neu.lngNrAdr = Adr;
                Neu.lngNrKurs = Kurs;
                Neu.dateAnfang = Neu.dateEnde = DateTime.Today;
            };
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblAdrFBKursBreak.Where(p => p.lngNrAdr == Adr && p.lngNrKurs == Kurs));
        }

        protected override void Gespeichert()
        {
            // Casting to DateTime? makes Max return null when there are no breaks instead of
            // throwing; the value comes from the database, not the grid.
            DateTime? Letzte = Db.tblAdrFBKursBreak.Where(p => p.lngNrAdr == Adr && p.lngNrKurs == Kurs).Max(p => (DateTime?)p.dateAnfang);
            // With no breaks gFeld keeps whatever it held before; the date format follows the
            // current culture.
            if (Letzte != null) Application.Current.Properties["gFeld"] = Letzte.Value.ToShortDateString();
        }
    }
}
