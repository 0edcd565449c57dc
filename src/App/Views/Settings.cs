/*
 * Two static helpers over Config: one reloads the settings in place, the other returns the
 * configured language.
 */
using System.Collections.Generic;
using Norvatec.Framework.Managers;

namespace App.Views
{

    internal sealed class StateSlot038
    {
        internal static void Initialize(Config settings) { settings.Reload(); }
    }

    internal sealed class Holder024
    {

        internal static string DescribeConfig(Config settings) { return settings.Language; }
    }
}
