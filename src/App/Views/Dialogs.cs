namespace App.Views
{
    /// <summary>Sets the title of a message dialog.</summary>
    internal sealed class ScheduleHolder
    {
        internal static void Invoke(MessageDialog dialog, string text) { dialog.SetTitle = text; }
    }

    /// <summary>Whether the "don't show again" box of a message dialog was ticked.</summary>
    internal sealed class InstanceHolder452
    {
        internal static bool Invoke(MessageDialog dialog) { return dialog.DontShow; }
    }
}
