using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>FB: the course bookings (tblAdrFBKurse) with their addresses, filtered on Bereich 1 and Jahr; read-only.</summary>
    public class frmFBFilter : frmBasis
    {
        private readonly ComboBox cboBer1;
        private readonly TextBox txtJahr;

        public frmFBFilter() : base("FB - Filter", false)
        {
            var Bereiche = new List<tblStammFBBer1> { new tblStammFBBer1 { cntNr = 0, strKuerzel = "alle" } };
            using (var db = new EvdaTroEntities())
            {
                Bereiche.AddRange(db.tblStammFBBer1.OrderBy(p => p.strKuerzel).ToList());
            }
            cboBer1 = new ComboBox { Width = 120, ItemsSource = Bereiche, DisplayMemberPath = "strKuerzel", SelectedValuePath = "cntNr", SelectedIndex = 0 };
            txtJahr = new TextBox { Width = 60 };
            pnlKopf.Children.Add(new Label { Content = "Bereich 1:" });
            pnlKopf.Children.Add(cboBer1);
            pnlKopf.Children.Add(new Label { Content = "Jahr:" });
            pnlKopf.Children.Add(txtJahr);
            pButton(pnlKopf, "Filtern", (s, e) => Fill());
            Fill();
        }

        protected override IEnumerable LoadRows()
        {
            int Ber1 = (int)(cboBer1.SelectedValue ?? 0);
            string Jahr = txtJahr.Text;
            using (var db = new EvdaTroEntities())
            {
                return (from k in db.tblAdrFBKurse
                        join a in db.tblAdr on k.lngNrAdr equals a.cntNr
                        join b1 in db.tblStammFBBer1 on k.lngNrBer1 equals b1.cntNr
                        join b2 in db.tblStammFBBer2 on k.lngNrBer2 equals (int?)b2.cntNr into g
                        from b2 in g.DefaultIfEmpty()
                        where (Ber1 == 0 || k.lngNrBer1 == Ber1) && (Jahr == "" || k.strJahr == Jahr)
                        orderby a.strMatchcode
                        select new
                        {
                            a.cntNr, a.strMatchcode, a.strNachname, a.strVorname, a.strStrasse, a.strStrassePLZ, a.strStrasseOrt,
                            a.strTel1, a.strTel2, a.strTel3, a.strEmail1, Ber1 = b1.strKuerzel, Ber2 = b2.strKuerzel,
                            k.strJahr, k.dateVertragVon, k.dateVertragBis, k.dateVerlBis, a.dateGebDatum, a.strGebOrt
                        }).ToList();
            }
        }
    }
}
