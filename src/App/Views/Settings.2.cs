/*
 * Returns the opacity value stored on a Config object.
 */
using Norvatec.Framework.Managers;

namespace App.Views
{

    internal sealed class StateSlot008
    {
        internal static double GetOpacity(Config config) { return config.Opacity; }
    }
}
