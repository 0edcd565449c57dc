using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>
    /// These classes copy single window values into or out of Config without any range check.
    /// </summary>
    internal sealed class StateSlot140
    {
        internal static void SetTop(Config config, double value) { config.Top = value; }
    }

    internal sealed class StaticHolder0172
    {
        internal static void SetHeight(Config config, double value) { config.WindowHeight = value; }
    }

    internal sealed class SlotHolder87
    {
        internal static void SetWidth(Config config, double value) { config.WindowWidth = value; }
    }

    internal sealed class StateSlot008
    {
        internal static double GetOpacity(Config config) { return config.Opacity; }
    }
}
