using System.Windows;
using System.Windows.Controls;

namespace CalreVio
{
    /// <summary>
    /// Interaktionslogik für frmVermDetail.xaml
    /// </summary>
    public partial class frmVermDetail : Window
    {
    }
}
