using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

namespace CalreVio
{
    /// <summary>
    /// Shared frame of the code-built list windows: a head panel with the row count, the grid
    /// dgDaten (and, where a window needs it, dgDetail below it) and the buttons Speichern (F4),
    /// Aktualisieren (F8) and Schließen (F12).
    /// </summary>
    public abstract class frmBasis : Window
    {
        protected readonly int User = Convert.ToInt32(ConfigurationManager.AppSettings["User"]);
        protected EvdaTroEntities Db;
        protected DataGrid dgDaten, dgDetail;
        protected Label lblAnzahl;
        protected WrapPanel pnlKopf, pnlFuss;
        protected Button cmdSave, cmdRefresh, cmdClose;
        private readonly bool Editierbar;
        private bool OhneAdresse;
        private readonly DockPanel pnlHaupt;

        protected static int Nr(string s) => int.TryParse(s, out var n) ? n : 0;

        /// <summary>Address filter: Nr 0 is an unsaved address; the grid then stays empty and read-only.</summary>
        protected int AdrFilter(string strAdrNr)
        {
            int Adr = Nr(strAdrNr);
            OhneAdresse = Adr == 0;
            if (OhneAdresse) dgDaten.IsReadOnly = true;
            return Adr;
        }

        protected frmBasis(string title, bool editable)
        {
            Title = title;
            Editierbar = editable;
            Width = 900;
            Height = 600;
            Language = XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag);
            if (editable)
            {
                Db = new EvdaTroEntities();
            }

            lblAnzahl = new Label();
            pnlKopf = new WrapPanel { Margin = new Thickness(5) };
            pnlKopf.Children.Add(lblAnzahl);
            pnlFuss = new WrapPanel { Margin = new Thickness(5), HorizontalAlignment = HorizontalAlignment.Right };
            if (editable)
            {
                cmdSave = pButton(pnlFuss, "Speichern (F4)", (s, e) => pSpeichern());
            }
            cmdRefresh = pButton(pnlFuss, "Aktualisieren (F8)", (s, e) => pAktualisieren());
            cmdClose = pButton(pnlFuss, "Schließen (F12)", (s, e) => Close());

            dgDaten = pGrid();
            pnlHaupt = new DockPanel();
            DockPanel.SetDock(pnlKopf, Dock.Top);
            DockPanel.SetDock(pnlFuss, Dock.Bottom);
            pnlHaupt.Children.Add(pnlKopf);
            pnlHaupt.Children.Add(pnlFuss);
            pnlHaupt.Children.Add(dgDaten);
            Content = pnlHaupt;

            KeyDown += OnKeyDownHandler;
            pCenterWindowOnScreen();
        }

        /// <summary>Reads the rows of dgDaten.</summary>
        protected abstract IEnumerable LoadRows();

        /// <summary>Reads the rows of dgDetail for the selected row of dgDaten.</summary>
        protected virtual IEnumerable LoadDetail(object Auswahl)
        {
            return null;
        }

        /// <summary>
        /// Adds dgDetail below dgDaten; it is reloaded when the selection changes. A detail row takes
        /// its parent's key, so rows are shown and added only under a saved parent.
        /// </summary>
        protected void DetailAnlegen()
        {
            dgDetail = pGrid();
            dgDetail.Height = 200;
            DockPanel.SetDock(dgDetail, Dock.Bottom);
            pnlHaupt.Children.Insert(2, dgDetail);
            dgDaten.SelectionChanged += (s, e) =>
            {
                try
                {
                    object Auswahl = dgDaten.SelectedItem;
                    bool ElternGespeichert = Auswahl != null && Auswahl != CollectionView.NewItemPlaceholder
                        && (Db == null || Db.Entry(Auswahl).State != System.Data.Entity.EntityState.Added);
                    dgDetail.ItemsSource = ElternGespeichert ? LoadDetail(Auswahl) : null;
                    dgDetail.CanUserAddRows = Editierbar && ElternGespeichert;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            };
        }

        protected void Fill()
        {
            try
            {
                IEnumerable Rows = LoadRows();
                dgDaten.ItemsSource = Rows;
                lblAnzahl.Content = OhneAdresse ? "Keine gespeicherte Adresse" : "Anzahl: " + (Rows == null ? 0 : Rows.Cast<object>().Count());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>Loads rows into an editable list whose additions and removals go to Db.</summary>
        protected ObservableCollection<T> Track<T>(IQueryable<T> q) where T : class
        {
            var Liste = new ObservableCollection<T>(q.ToList());
            Liste.CollectionChanged += (s, e) =>
            {
                if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Replace)
                {
                    foreach (T Neu in e.NewItems) Db.Set<T>().Add(Neu);
                }
                if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Replace)
                {
                    foreach (T Alt in e.OldItems) Db.Set<T>().Remove(Alt);
                }
            };
            return Liste;
        }

        /// <summary>Writes the picked values for the calling window and closes.</summary>
        protected void Pick(params (string key, string val)[] kv)
        {
            foreach (var Wert in kv)
            {
                Application.Current.Properties[Wert.key] = Wert.val ?? "";
            }
            Close();
        }

        /// <summary>A picker opens over the window that is active when it is built.</summary>
        protected void PickerOwner()
        {
            Owner = Application.Current.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive);
        }

        protected void pSpeichern()
        {
            if (!Editierbar) return;
            try
            {
                dgDaten.CommitEdit(DataGridEditingUnit.Row, true);
                if (dgDetail != null) dgDetail.CommitEdit(DataGridEditingUnit.Row, true);
                Db.SaveChanges();
                Gespeichert();
                Fill();
            }
            catch (Exception)
            {
                MessageBox.Show("Der Datensatz kann nicht gespeichert werden, entweder ist ein Pflichtfeld bereits vergeben oder ein / mehrere Felder haben einen zu langen Inhalt!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>Runs after a successful save.</summary>
        protected virtual void Gespeichert()
        {
        }

        private void pAktualisieren()
        {
            if (Editierbar)
            {
                if (Db.ChangeTracker.HasChanges() &&
                    MessageBox.Show("Änderungen verwerfen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
                Db.Dispose();
                Db = new EvdaTroEntities();
            }
            Fill();
        }

        private void OnKeyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F4 || (e.Key == Key.S && Keyboard.Modifiers == ModifierKeys.Control))
            {
                pSpeichern();
            }
            else if (e.Key == Key.F8)
            {
                pAktualisieren();
            }
            else if (e.Key == Key.F12)
            {
                Close();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            if (Db != null) Db.Dispose();
            base.OnClosed(e);
        }

        protected Button pButton(Panel Ziel, string Text, RoutedEventHandler Klick)
        {
            var Knopf = new Button { Content = Text, Margin = new Thickness(5, 0, 0, 0), Padding = new Thickness(8, 2, 8, 2) };
            Knopf.Click += Klick;
            Ziel.Children.Add(Knopf);
            return Knopf;
        }

        private DataGrid pGrid()
        {
            var Grid = new DataGrid
            {
                AutoGenerateColumns = true,
                IsReadOnly = !Editierbar,
                CanUserAddRows = Editierbar,
                CanUserDeleteRows = Editierbar
            };
            Grid.AutoGeneratingColumn += (s, e) =>
            {
                if (e.PropertyName == "SSMA_TimeStamp") e.Cancel = true;
                else if (e.PropertyName == "cntNr") e.Column.IsReadOnly = true;
            };
            return Grid;
        }

        private void pCenterWindowOnScreen()
        {
            double ScreenWidth = System.Windows.SystemParameters.PrimaryScreenWidth;
            double ScreenHeight = System.Windows.SystemParameters.PrimaryScreenHeight;
            double WindowWidth = this.Width;
            double WindowHeight = this.Height;
            this.Left = (ScreenWidth / 2) - (WindowWidth / 2);
            this.Top = (ScreenHeight / 2) - (WindowHeight / 2);
        }
    }
}
