using System;
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Scouting;
using Norvatec.Windows.Wpf.MiniNorvatec;

namespace App.Views
{

    /// <summary>The comparison's state, until Load makes a new one.</summary>
    internal sealed class SingletonHolder472
    {
        internal static AssignmentState Value;
    }
}
