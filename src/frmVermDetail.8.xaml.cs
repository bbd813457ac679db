using MindFusion.Scheduling.Wpf;
using System.Windows;
using System.Windows.Controls;
using CalreVio.code;

namespace CalreVio
{
    /// <summary>
    /// Interaktionslogik für frmVermDetail.xaml
    /// </summary>
    public partial class frmVermDetail : Window
    {
    }
}
