using System.ComponentModel;

namespace App.Views
{
    internal sealed class WorkerRunner
    {
        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException while the worker is still busy.
        /// </summary>
        internal static void Invoke(BackgroundWorker worker) { worker.RunWorkerAsync(); }
        internal static void Run(BackgroundWorker worker) { worker.RunWorkerAsync(); }
    }
}
