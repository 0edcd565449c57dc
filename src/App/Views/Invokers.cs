using System.Windows.Threading;

namespace App.Views
{
    internal sealed class DispatcherInvoker
    {
        /// <summary>
        /// BeginInvoke queues callback at the given priority and returns at once. arg is the only
        /// argument passed to the callback.
        /// </summary>
        internal static DispatcherOperation Invoke(Dispatcher dispatcher, DispatcherPriority priority, DispatcherOperationCallback callback, object arg) { return dispatcher.BeginInvoke(priority, callback, arg); }
    }
}
