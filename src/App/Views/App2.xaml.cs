using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for App2.xaml
    /// </summary>
    internal sealed partial class App2 : Application
    {
        /// <summary>
        /// Opens the editor's main window, which becomes the application's main window.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            new MainWindow().Show();
        }

        /// <summary>
        /// Loads App2.xaml; Startup calls it before Run.
        /// </summary>
        internal void Initialize()
        {
            InitializeComponent();
        }
    }
}
