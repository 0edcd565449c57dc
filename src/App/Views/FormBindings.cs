using System.Windows.Controls;

namespace App.Views
{
    /// <summary>
    /// The group edits of the level buttons: presets set a group to a level, the plus and minus
    /// buttons step it within the 1 to 20 scale.
    /// </summary>
    internal sealed partial class FormBindings
    {
        /// <summary>
        /// Sets every attribute box of the group to the preset <paramref name="level"/> (at most
        /// <paramref name="maximum"/>).
        /// </summary>
        private void LoadData(int maximum, GroupBox group, sbyte level)
        {
            App.Views.AttributeBoxes.Set(group, level, maximum > 0 ? maximum : 20);
            ApplyGroupStates();
        }

        private void _SetAttributeValue(int maximum, GroupBox group, sbyte level)
        {
            LoadData(maximum, group, level);
        }

        /// <summary>
        /// Steps every attribute box of the group by <paramref name="step"/>, keeping it between 1
        /// and <paramref name="maximum"/>.
        /// </summary>
        private void _LibManage_ControlAttribute(int groupKey, GroupBox group, int step, int maximum)
        {
            App.Views.AttributeBoxes.Step(group, step, 1, maximum);
        }
    }
}
