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
        /// <summary>
        /// Colours the tile of each duty of the chosen role, using the stronger brushes for key
        /// duties.
        /// </summary>
        private void HighlightAttributes(object sender, RoutedEventArgs e)
        {
            BayHolder.Invoke(this, sender, e);

            // Color borders based on role duties.
            selectedRoleItem = RoleAssignmentCast.CastToRoleAssignment(Holder1033.Invoke(MenuItemCast.ToMenuItem(StaticHolder0412.Invoke(e))));
            var roleDuties = Holder59.Invoke(selectedRoleItem);
            foreach (var r in roleDuties)
            {
                // A new filter for each duty, so no Owner or Index carries over from the previous
                // duty.
                var filter = new BorderMatchFilter();
                filter.Owner = FindModelElementGivenRoleKey(this, Holder030.Invoke(r));
                // A duty with no element, no tile set or no matching tile is skipped.
                if (filter.Owner == null) continue;
                var borders = FindBordersContainingRole(Slot51.Invoke(filter.Owner));
                if (borders == null) continue;

                filter.Index = IndexHolder.Invoke(filter.Owner);
                // Only the first border the filter accepts is coloured.
                var border = borders.
                    FirstOrDefault(filter.MatchesBorder);
                if (border == null) continue;

                if (StaticHolder0792.Invoke(r))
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
