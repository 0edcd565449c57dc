using System.ComponentModel;
using System.Windows;

namespace App.Views
{
    internal sealed class ClickBinder
    {
        internal static void AddClickHandler(UIElement element, RoutedEvent routedEvent, RoutedEventHandler handler) { element.AddHandler(routedEvent, handler); }
    }

    internal sealed class DoWorkHandlerBinder
    {

        internal static void Bind(BackgroundWorker worker, DoWorkEventHandler handler) { worker.DoWork += handler; }
    }
}
