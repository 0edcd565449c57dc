/*
 * Fills two combo boxes with type and kind entries and shows a PlayerUnhappiness value's type,
 * kind, start date and end date in the control. ShowUnhappiness first calls FillComboBoxes, which
 * rebuilds both item lists and sets their value and display paths. It then selects items by
 * SelectedValue, which needs those paths to be set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class UnhappinessPanel : UserControl
    {
        /// <summary>
        /// Set from PlayerUnhappinessCache.Value when the control is created, and read on each
        /// ShowUnhappiness call.
        /// </summary>
        public PlayerUnhappiness Unhappiness = PlayerUnhappinessCache.Value;

        public UnhappinessPanel()
        {
            InitializeComponent();
        }

        public void ShowUnhappiness()
        {
            // Runs on every call, so the lists are cleared and rebuilt before any selection is
            // made.
            FillComboBoxes();

            // Type
            short selectedValue = (short)this.Unhappiness.Type;
            TypeComboBox.SelectedValue = selectedValue;
            // When no listed type matches, an entry is added for the stored value and then
            // selected. Its text comes from the same key scheme, with "Unknown (n)" as the second
            // argument, for example "Unknown (7)" for type 7.
            if (TypeComboBox.SelectedItem == null || TypeComboBox.SelectedValue == DependencyProperty.UnsetValue)
            {
                int index = TypeComboBox.Items.Add(new KeyValuePair<short, String>(selectedValue, ResourceText.GetString(String.Concat(ResourceStringReader.ReadString(56275), selectedValue, ResourceStringReader.ReadString(9480)), "Unknown (" + selectedValue + ")")));
                TypeComboBox.SelectedValue = selectedValue;
            }

            // A kind not among the added entries leaves nothing selected, because there is no
            // fallback here.
            KindComboBox.SelectedValue = this.Unhappiness.Kind;

            // "F" is the full date and time pattern, applied in a culture whose name is read from
            // the resource strings.
            this.StartDateTextBox.Text = Unhappiness.StartDate.ToString("F", new CultureInfo(ResourceStringReader.ReadString(139)));
            this.EndDateTextBox.Text = Unhappiness.EndDate.ToString("F", new CultureInfo(ResourceStringReader.ReadString(139)));
        }

        private void FillComboBoxes()
        {
            TypeComboBox.Items.Clear();
            // The start, limit and step all come from ResourceBinaryReader. The loop variable is a
            // short compared against an int limit.
            for (short type = (short)ResourceBinaryReader.ReadInt32(15572); type <= ResourceBinaryReader.ReadInt32(15588); type += (short)ResourceBinaryReader.ReadInt32(15584))
            {
                string text = ResourceText.GetString(String.Concat(ResourceStringReader.ReadString(56275), type, ResourceStringReader.ReadString(9480)), ResourceBinaryReader.ReadInt32(15576) != 0);
                // Entries with empty text are skipped, so those type numbers never appear in the
                // list.
                if (text != "")
                {
                    TypeComboBox.Items.Add(new KeyValuePair<short, String>(type, text));
                }
            }
            // Items are KeyValuePair entries, and both path names come from resource strings.
            TypeComboBox.SelectedValuePath = ResourceStringReader.ReadString(393);
            TypeComboBox.DisplayMemberPath = ResourceStringReader.ReadString(31614);

            KindComboBox.Items.Clear();
            AddKind(ResourceBinaryReader.ReadInt32(15596), ResourceStringReader.ReadString(56376), ResourceStringReader.ReadString(56518));
            AddKind(ResourceBinaryReader.ReadInt32(15600), ResourceStringReader.ReadString(56549), ResourceStringReader.ReadString(56679));
            AddKind(ResourceBinaryReader.ReadInt32(15604), ResourceStringReader.ReadString(56698), ResourceStringReader.ReadString(56825));
            AddKind(ResourceBinaryReader.ReadInt32(15608), ResourceStringReader.ReadString(56842), ResourceStringReader.ReadString(56965));
            AddKind(ResourceBinaryReader.ReadInt32(15612), ResourceStringReader.ReadString(56978), ResourceStringReader.ReadString(57108));
            KindComboBox.SelectedValuePath = ResourceStringReader.ReadString(393);
            KindComboBox.DisplayMemberPath = ResourceStringReader.ReadString(31614);
        }

        /// <summary>
        /// Casts the int to UnhappinessType and pairs it with the resource text for the key,
        /// passing defaultText as the second argument.
        /// </summary>
        private void AddKind(int kind, string key, string defaultText)
        {
            KindComboBox.Items.Add(new KeyValuePair<UnhappinessType, String>((UnhappinessType)kind, ResourceText.GetString(key, defaultText)));
        }
    }
}
