/*
 * Starts the given BackgroundWorker's DoWork on a thread-pool thread; RunWorkerAsync throws if
 * that worker is already busy.
 */
using System.ComponentModel;

namespace App.Views
{
    internal sealed class WorkerRunner
    {
        internal static void Run(BackgroundWorker worker) { worker.RunWorkerAsync(); }
    }
}
