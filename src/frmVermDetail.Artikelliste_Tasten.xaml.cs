/*
 * Fills the form's three article grids from a stored query keyed by the number in txtNr, and maps
 * double-clicks and function keys onto the form's command buttons. Each shortcut goes through the
 * same click handler as its button, and only while that button is enabled, so keys follow the
 * form's current edit state.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data.Entity.Migrations;
using System.Windows.Interop;

namespace CalreVio
{
    /// <summary>
    /// Interaktionslogik für frmVermDetail.xaml
    /// </summary>
    public partial class frmVermDetail : Window
    {
        private void dgDatenFillArt()
        {
            // An empty number field leaves the grids unchanged, while a non-numeric value makes
            // Convert.ToInt32 throw a FormatException.
            if (!String.IsNullOrEmpty(txtNr.Text))
            {
                var _ParmNr = Convert.ToInt32(txtNr.Text);
                // The new context is stored in EntitiesString as well as db and is disposed at the
                // end of the block, so each query is turned into a list before that happens.
                using (var db = EntitiesString = new EvdaTroEntities())
                {
                    // The same number is queried three times, and only the second argument
                    // differs, selecting the rows for each grid.
                    dgAGArt2.ItemsSource = EntitiesString.qryVermArt(_ParmNr, "VermAG").ToList();
                    dgSpedArt2.ItemsSource = EntitiesString.qryVermArt(_ParmNr, "VermSped").ToList();
                    dgANArt2.ItemsSource = EntitiesString.qryVermArt(_ParmNr, "VermAN").ToList();
                }
            }
        }

        #region dgArt
        private void dgArt_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicking a row acts like the edit-article button, without checking whether
            // that button is enabled.
            cmdDSEditArt_Click(cmdDSEditArt, e);
        }
        #endregion

        #region Shortcuts
        private void OnKeyDownHandler(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (cmdDSNeu.IsEnabled)
                {
                    cmdDSNeu_Click(cmdDSNeu, e);
                }
            }

            else if (e.Key == Key.F3)
            {
                if (cmdDSEdit.IsEnabled)
                {
                    cmdDSEdit_Click(cmdDSEdit, e);
                }
            }

            else if (e.Key == Key.F4)
            {
                if (cmdDSSave.IsEnabled)
                {
                    cmdDSSave_Click(cmdDSSave, e);
                }
            }

            else if (e.Key == Key.F5)
            {
                if (cmdDSDel.IsEnabled)
                {
                    cmdDSDel_Click(cmdDSDel, e);
                }
            }

            else if (e.Key == Key.F6)
            {
                if (cmdDSUndo.IsEnabled)
                {
                    cmdDSUndo_Click(cmdDSUndo, e);
                }
            }

            else if (e.Key == Key.F7)
            {
                if (cmdPrint.IsEnabled)
                {
                    cmdPrint_Click(cmdPrint, e);
                }
            }
            else if (e.Key == Key.F8)
            {
                if (cmdRefresh.IsEnabled)
                {
                    cmdRefresh_Click(cmdRefresh, e);
                }
            }
            else if (e.Key == Key.F12)
            {
                // F12 closes the window without checking any button state.
                Close();
            }
            else if (e.Key == Key.S && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                // Ctrl+S is an alias for F4 and saves only under the same enabled check.
                if (cmdDSSave.IsEnabled)
                {
                    cmdDSSave_Click(cmdDSSave, e);
                }
            }
        }
        #endregion
    }
}
