namespace App.Views
{
    // ResolveHost runs on the dispatcher once the filter window's cancelled close has hidden its panels:
    // it finishes the close by hiding the window, which its opener keeps for the next show.
    internal sealed class DefaultHolder02
    {
        internal static void Call(PlayerFilterWindow window) { window.HideWindow(); }
    }
}
