/*
 * Gives views static access to the application's main window as an IPageHost, which is null when
 * the window is not one, and to the shared GameContext instance.
 */
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    internal class ViewLocator : UserControl
    {
        public ViewLocator()
        {
        }

        public static IPageHost MainWindow
        {
            get { return Application.Current.MainWindow as IPageHost; }
        }

        public static GameContext GameContext
        {
            get { return GameContext.Instance; }
        }

    }
}
