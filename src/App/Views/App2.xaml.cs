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
        /// Must exist because App2.xaml's Startup attribute names it.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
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
