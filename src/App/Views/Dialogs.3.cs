namespace App.Views
{
    /// <summary>Caption of the dialog's first (OK / Yes) button.</summary>
    internal sealed class SharedSlot57
    {
        internal static void Invoke(MessageDialog dialog, string text) { dialog.SetOKButtonText = text; }
    }

    /// <summary>Caption of the dialog's second (Cancel / No) button.</summary>
    internal sealed class Slot05
    {
        internal static void Invoke(MessageDialog dialog, string text) { dialog.SetCancelButtonText = text; }
    }

    /// <summary>The dialog's message text.</summary>
    internal sealed class YieldSlot
    {
        internal static void Invoke(MessageDialog dialog, string text) { dialog.SetText = text; }
    }

    /// <summary>Caption of the dialog's check box (shown only when this text is set).</summary>
    internal sealed class UnityHolder
    {
        internal static void Invoke(MessageDialog dialog, string text) { dialog.SetBoolText = text; }
    }
}
