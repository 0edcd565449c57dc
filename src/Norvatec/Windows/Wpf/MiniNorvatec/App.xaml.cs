using System.Windows;

namespace Norvatec.Windows.Wpf.MiniNorvatec
{
    /// <summary>
    /// Parent class of Wpf Application
    /// Wpf制御の親クラス
    /// </summary>
    public partial class App : System.Windows.Application
    {
        /// <summary>
        /// Opens the mini overlay, which becomes the application's main window: closing it ends
        /// the application.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            new global::App.Views.MainWindow5().Show();
        }
    }
}
