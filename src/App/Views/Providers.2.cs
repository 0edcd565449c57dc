using System.Threading.Tasks;

namespace App.Views
{
    internal sealed class TaskFactoryProvider
    {
        /// <summary>
        /// Returns the shared default Task.Factory, not a new factory per call.
        /// </summary>
        internal static TaskFactory Get() { return Task.Factory; }
    }
}
