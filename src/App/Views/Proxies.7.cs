using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.MiniNorvatec;

namespace App.Views
{

    // The owner's index among the children of its panel, the index BorderMatchFilter.MatchesBorder
    // compares.
    internal sealed class IndexHolder
    {
        internal static int Invoke(FrameworkElement a0)
        {
            Panel panel = VisualTreeHelper.GetParent(a0) as Panel;
            return panel == null ? -1 : panel.Children.IndexOf(a0);
        }
    }
}

namespace App.Views
{
    // The licence gate in front of the editor's features: true only while the licence is active.
    // The two flags and the host are the activation prompt's choices and the window that asks, as
    // CategoryType carries them; the check itself reads only the licence state.
    internal sealed class FallbackHolder
    {
        internal static bool Evaluate(bool primary, bool secondary, IStatusHost host)
        {
            return ContextProvider.GetInstance().GetActivationState() != ActivationState.NotActivated;
        }
    }
}
