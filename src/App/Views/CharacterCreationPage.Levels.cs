using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace App.Views
{
    /// <summary>
    /// The level buttons' group edits, the page's readiness and reload, and the helpers its other
    /// parts call.
    /// </summary>
    internal sealed partial class CharacterCreationPage
    {
        /// <summary>The window the page sits in.</summary>
        private Window Owner
        {
            get { return Window.GetWindow(this); }
        }

        /// <summary>
        /// A player is loaded, so the level buttons have something to change.
        /// </summary>
        private bool isDataValid()
        {
            return CurrentPlayer != null;
        }

        internal bool IsReadyToUpdate()
        {
            return isDataValid();
        }

        /// <summary>
        /// Changes every attribute box of the group by <paramref name="step"/>, between 1 and
        /// <paramref name="maximum"/>; with <paramref name="enabledOnly"/> the locked boxes stay.
        /// </summary>
        private void updatePlayerItemsState(int maximum, GroupBox group, sbyte step, bool enabledOnly)
        {
            foreach (TextBox box in AttributeBoxes.Boxes(group))
            {
                int value;
                if ((enabledOnly && !box.IsEnabled) || !int.TryParse(box.Text, out value))
                    continue;
                value = System.Math.Max(1, System.Math.Min(maximum, value + step));
                box.Text = value.ToString();
                AttributeBoxes.Colour(box);
            }
        }

        /// <summary>
        /// Sets every attribute box of the group to the preset <paramref name="level"/>, never above
        /// <paramref name="maximum"/>; with <paramref name="enabledOnly"/> the locked boxes stay.
        /// </summary>
        private void updatePlayerItemsVisibility(int maximum, GroupBox group, sbyte level, bool enabledOnly)
        {
            string text = System.Math.Min(level, maximum).ToString();
            foreach (TextBox box in AttributeBoxes.Boxes(group))
            {
                if (enabledOnly && !box.IsEnabled)
                    continue;
                box.Text = text;
                AttributeBoxes.Colour(box);
            }
        }

        internal void UpdateLevel(int maximum, GroupBox group, sbyte level, bool enabledOnly)
        {
            updatePlayerItemsVisibility(maximum, group, level, enabledOnly);
        }

        /// <summary>
        /// Shows the player's name and age again after an action changed him.
        /// </summary>
        internal void Reload()
        {
            if (CurrentPlayer == null)
                return;
            NameTextBox.Text = CurrentPlayer.Name;
            AgeTextBox.Text = CurrentPlayer.Age.ToString();
            UpdateAttributeVisibility();
        }

        private void RouteIncreaseAttributes(object parameter)
        {
            IncreaseAttributes(parameter);
        }

        private void RouteDecreaseAttributes(object parameter)
        {
            DecreaseAttributes(parameter);
        }

        /// <summary>
        /// Every border inside the element, at any depth of the visual tree.
        /// </summary>
        private static List<Border> FindAllBorders(DependencyObject root)
        {
            List<Border> borders = new List<Border>();
            Stack<DependencyObject> pending = new Stack<DependencyObject>();
            pending.Push(root);
            while (pending.Count > 0)
            {
                DependencyObject current = pending.Pop();
                Border border = current as Border;
                if (border != null)
                    borders.Add(border);
                int count = System.Windows.Media.VisualTreeHelper.GetChildrenCount(current);
                for (int index = 0; index < count; index++)
                    pending.Push(System.Windows.Media.VisualTreeHelper.GetChild(current, index));
            }
            return borders;
        }
    }

    /// <summary>
    /// A message box with one OK button, over the window given.
    /// </summary>
    internal static class MsgBox
    {
        internal static void OK(Window owner, string text)
        {
            if (owner != null)
                MessageBox.Show(owner, text, string.Empty, MessageBoxButton.OK);
            else
                MessageBox.Show(text, string.Empty, MessageBoxButton.OK);
        }
    }
}
