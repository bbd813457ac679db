/*
 * Declares the state of a WPF window: a list collection view, an EvdaTroEntities object, and
 * groups of boolean, integer and string fields. None of the fields has an initializer, so each
 * starts at its type's default until assigned.
 */
using System.Data.Common;
using System.Data.Entity;
using System.IO;
using System.Net.Mail;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using Brushes = System.Windows.Media.Brushes;
using ColumnHeader = System.Windows.Controls.Primitives.DataGridColumnHeader;
using ContextMenu = System.Windows.Controls.ContextMenu;
using Image = System.Windows.Controls.Image;
using IOPath = System.IO.Path;
using Label = System.Windows.Controls.Label;
using MessageBox = System.Windows.MessageBox;
using Path = System.Windows.Shapes.Path;
using TextBox = System.Windows.Controls.TextBox;
using Brush = System.Windows.Media.Brush;
using System.Security.Policy;

namespace CalreVio
{
    /// <summary>
    /// Interaktionslogik für frmVermDetail.xaml
    /// </summary>
    public partial class frmVermDetail : Window
    {
        /// <summary>
        /// Null until assigned; a ListCollectionView wraps an IList and adds sorting, filtering,
        /// grouping and current-item tracking for bound controls.
        /// </summary>
        System.Windows.Data.ListCollectionView view;

        /// <summary>
        /// Despite its name, this holds an EvdaTroEntities instance, not a string.
        /// </summary>
        private EvdaTroEntities EntitiesString;
        /// <summary>
        /// Every flag from here through VermCopy starts as false.
        /// </summary>
        private bool Adr;
        private bool AdrUeber;
        private bool Akt;
        private bool AktEMail;
        private bool AktMicro;
        private bool AktTel;
        private bool DSAdd;
        private bool DSDel;
        private bool DSEdit;
        private bool GlobalMaps;
        private bool StammArtikel;
        private bool StammEinheit;
        private bool StammMwSt;
        private bool VermCopy;
        /// <summary>
        /// These integers start at zero.
        /// </summary>
        private int Auftrag;
        private int FavUser;
        private int User;
        /// <summary>
        /// These strings start as null, not as empty strings.
        /// </summary>
        private string AnsichtSave;
        private string AVVNrSave;
        private string CBOPerm;
        private string Global;
        private string Info;
        private string LLAdrID;
        private string LLMC;
        private string LLPfadKpl;
        /// <summary>
        /// C# is case-sensitive, so this field is separate from the Name property that the window
        /// inherits from FrameworkElement.
        /// </summary>
        private string name;
        private string StdEinheit;
        private string StdMwSt;
    }
}
