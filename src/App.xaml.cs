using System.Windows;

namespace CalreVio
{
    /// <summary>
    /// Interaktionslogik für "App.xaml"
    /// </summary>
    public partial class App : Application
    {
        // The main window is built in code (no MainWindow.xaml), so App shows it itself; its
        // constructor closes it already when the version check fails, and then it is not shown.
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Window frm = new MainWindow();
            if (Windows.Count > 0) frm.Show();
        }
    }
}
