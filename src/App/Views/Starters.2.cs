using System.Diagnostics;

namespace App.Views
{
    /// <summary>Sets the program a process start starts (the config tool's start, WindowSearchOptions).</summary>
    internal sealed class ProcessInfoHolder
    {
        internal static void Invoke(ProcessStartInfo info, string fileName) { info.FileName = fileName; }
    }

    /// <summary>Sets the arguments of a process start (the config file's path).</summary>
    internal sealed class RosterBoardHolder
    {
        internal static void Invoke(ProcessStartInfo info, string arguments) { info.Arguments = arguments; }
    }

    /// <summary>Whether a property is shown in the GUI.</summary>
    internal sealed class SharedSlot75
    {
        internal static bool Invoke(Norvatec.Framework.GameObjects.ShowInGUI attribute) { return attribute.Show; }
    }
}
