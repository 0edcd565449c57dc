using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>A role's duties with the attribute entries of each, and the range of positions it is offered for.</summary>
    internal sealed class RolesAndDutiesRange
    {
        internal PositionRole Name { get; set; }

        internal string Range { get; set; }

        internal Dictionary<RoleDuty, List<PageEntry>> RolesAndDuties { get; set; } = new Dictionary<RoleDuty, List<PageEntry>>();
    }

    /// <summary>Accepts the duty entries whose name is the name to match (case ignored).</summary>
    internal sealed class NameFilter
    {
        internal string NameToMatch { get; set; }

        internal bool MatchesName(object entry)
        {
            return entry != null && string.Equals(entry.ToString(), NameToMatch, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>Accepts the border that sits at the owner's index among the tiles of its panel.</summary>
    internal sealed class BorderMatchFilter
    {
        internal FrameworkElement Owner { get; set; }

        internal int Index { get; set; }

        internal bool MatchesBorder(Border border)
        {
            Panel panel = VisualTreeHelper.GetParent(border) as Panel;
            return panel != null && panel.Children.IndexOf(border) == Index;
        }
    }
}
