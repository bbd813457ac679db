/*
 * Edits the course texts, sorted by strTitel, with the literature of the selected text below. New
 * texts get the current time in dateAend, and new literature rows get the selected text's cntNr.
 */
using System;
using System.Collections;
using System.Linq;

namespace CalreVio
{
    /// <summary>Master data FB: the course texts (tblStammFBTermTexte) with their literature (tblStammFBTermTexteLit) below.</summary>
    public class frmStammFBTermTexte : frmBasis
    {
        public frmStammFBTermTexte() : base("Stammdaten - FB-Termintexte", true)
        {
            DetailAnlegen();
            dgDaten.InitializingNewItem += (s, e) => ((tblStammFBTermTexte)e.NewItem).dateAend = DateTime.Now;
            // Links the literature row through lngNr, the key LoadDetail filters on, so it appears
            // under its text; a text must be selected first.
            dgDetail.InitializingNewItem += (s, e) => ((tblStammFBTermTexteLit)e.NewItem).lngNr = ((tblStammFBTermTexte)dgDaten.SelectedItem).cntNr;
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            return Track(Db.tblStammFBTermTexte.OrderBy(p => p.strTitel));
        }

        protected override IEnumerable LoadDetail(object Auswahl)
        {
            int Texte = ((tblStammFBTermTexte)Auswahl).cntNr;
            return Track(Db.tblStammFBTermTexteLit.Where(p => p.lngNr == Texte));
        }
    }
}
