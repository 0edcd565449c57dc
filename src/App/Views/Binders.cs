/*
 * Subscribes a handler to a BackgroundWorker's DoWork event, the event RunWorkerAsync raises to
 * start work.
 */
using System.ComponentModel;
using System.Windows;

namespace App.Views
{

    internal sealed class DoWorkHandlerBinder
    {

        internal static void Bind(BackgroundWorker worker, DoWorkEventHandler handler) { worker.DoWork += handler; }
    }
}
