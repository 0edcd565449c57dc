/*
 * Event handler that colors the borders of the attributes belonging to the role chosen from a
 * menu, clearing earlier highlights first and using key colors for key attributes and normal
 * colors for the rest.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace App.Views
{
    internal sealed partial class CharacterCreationPage : EditorControlBase
    {
        private void HighlightAttributes(object sender, RoutedEventArgs e)
        {
            // Clearing first keeps borders colored for a previously chosen role from staying
            // highlighted.
            this.UnhighlightAttributes(sender, e);

            // Color borders based on role duties.
            selectedRoleItem = (RoleAssignment)((MenuItem)e.Source).Tag;
            var roleDuties = selectedRoleItem.Attributes;
            foreach (var r in roleDuties)
            {
                var filter = new BorderMatchFilter();
                filter.Owner = FindModelElementGivenRoleKey(this, r.Name);
                // An attribute is skipped when no element, border list or matching border is
                // found.
                if (filter.Owner == null) continue;
                var borders = FindBordersContainingRole(filter.Owner.Parent);
                if (borders == null) continue;

                // Index is set before FirstOrDefault calls MatchesBorder on each candidate.
                filter.Index = IndexHolder.Invoke(filter.Owner);
                var border = borders.
                    FirstOrDefault(filter.MatchesBorder);
                if (border == null) continue;

                // IsKey alone picks which of the two color pairs is applied.
                if (r.IsKey)
                {
                    border.Background = RoleDutyKeyBackgroundColor;
                    border.BorderBrush = RoleDutyKeyBorderColor;
                }
                else
                {
                    border.Background = RoleDutyNormalBackgroundColor;
                    border.BorderBrush = RoleDutyNormalBorderColor;
                }
            }
        }
    }
}
