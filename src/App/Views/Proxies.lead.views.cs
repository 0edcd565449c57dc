namespace App.Views
{
    // ResolveHost runs on the dispatcher for the filter window: it brings the window forward (it could
    // also only focus it).
    internal sealed class DefaultHolder02
    {
        internal static void Call(PlayerFilterWindow window) { window.Activate(); }
    }
}
