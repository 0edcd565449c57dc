using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // MessageDialog's bool setters, in declaration order DontShow, EnableOKButton (StaticHolder001),
    // EnableCancelButton, EnableCheckBox. Holder69 is the one the OK-only and Yes-only modes set
    // (no cancel caption there); FlagSlot depends on whether the dialog has a check box text.
    internal sealed class DialogOptionSetter
    {
        internal static void Invoke(MessageDialog dialog, bool value) { dialog.DontShow = value; }
    }

    internal sealed class Holder69
    {
        internal static void Invoke(MessageDialog dialog, bool value) { dialog.EnableCancelButton = value; }
    }

    internal sealed class FlagSlot
    {
        internal static void Invoke(MessageDialog dialog, bool value) { dialog.EnableCheckBox = value; }
    }

    /// <summary>The dialog's "do not show again" answer, kept with the request's result.</summary>
    internal sealed class InstanceHolder08
    {
        internal static void Invoke(ErrorInfo info, bool value) { info.DoNotAskAgain = value; }
    }
}
