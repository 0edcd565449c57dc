/*
 * Fills two selection lists in the player filter window with the same set of position choices.
 * Each entry pairs an EnumPlayerPositions value with a display label. The value is an Int32 read
 * from the binary resource, and the label is a string from the string resource passed through
 * ResourceText.Localize. The roster filter list is built first and the first-position list second.
 * Each list also gets its display path, its value path and its starting selection from the same
 * resources.
 */
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views {
    internal sealed partial class PlayerFilterWindow : OverlayWindow, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// Rebuilds both lists from scratch on every call. Each list gets 18 entries: one with a
        /// blank label, then 17 with localized labels. Each value's offset is 4 more than the one
        /// before it, which is the width of an Int32. The offset just after a list's last value
        /// holds that list's starting index.
        /// </summary>
        private void PopulatePositionBoxes() {
            var rosterItems = RosterFilterSelect.Items;
            // Clearing first means a second call replaces the entries instead of appending another
            // 18 to each list.
            rosterItems.Clear();
            // The leading entry has an empty label, so it shows as a blank row. Its position value
            // still comes from the resource rather than being fixed here.
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7824), string.Empty));
            // Labels are looked up by string id and localized when the list is filled. A change of
            // language only shows up in the list after this method runs again.
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7828), ResourceText.Localize(ResourceStringReader.ReadString(32451))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7832), ResourceText.Localize(ResourceStringReader.ReadString(12353))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7836), ResourceText.Localize(ResourceStringReader.ReadString(12474))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7840), ResourceText.Localize(ResourceStringReader.ReadString(32562))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7844), ResourceText.Localize(ResourceStringReader.ReadString(32635))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7848), ResourceText.Localize(ResourceStringReader.ReadString(32708))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7852), ResourceText.Localize(ResourceStringReader.ReadString(32781))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7856), ResourceText.Localize(ResourceStringReader.ReadString(32856))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7860), ResourceText.Localize(ResourceStringReader.ReadString(32929))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7864), ResourceText.Localize(ResourceStringReader.ReadString(33004))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7868), ResourceText.Localize(ResourceStringReader.ReadString(33077))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7872), ResourceText.Localize(ResourceStringReader.ReadString(33150))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7876), ResourceText.Localize(ResourceStringReader.ReadString(33223))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7880), ResourceText.Localize(ResourceStringReader.ReadString(33298))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7884), ResourceText.Localize(ResourceStringReader.ReadString(33373))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7888), ResourceText.Localize(ResourceStringReader.ReadString(13586))));
            rosterItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7892), ResourceText.Localize(ResourceStringReader.ReadString(13709))));
            // The display path names which member of each KeyValuePair the control shows as text
            // for an entry.
            RosterFilterSelect.DisplayMemberPath = ResourceStringReader.ReadString(393);
            // The selected-value path names which member of the selected KeyValuePair the
            // control's SelectedValue returns. Code that reads the filter choice gets that member
            // rather than the whole pair.
            RosterFilterSelect.SelectedValuePath = ResourceStringReader.ReadString(31614);
            // The starting index is read from the Int32 right after the 18 roster values. A value
            // from 0 to 17 selects the entry in that position, where 0 is the blank-label entry.
            RosterFilterSelect.SelectedIndex = ResourceBinaryReader.ReadInt32(7896);

            // Built the same way as the roster list, with the same 18 string ids in the same
            // order, so both lists show matching labels row for row.
            var firstPositionItems = FirstPositionBox.Items;
            firstPositionItems.Clear();
            // These values are read from their own offsets, not the roster list's. The two lists
            // carry the same position values only if the resource stores the same numbers in both
            // ranges.
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7900), string.Empty));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7904), ResourceText.Localize(ResourceStringReader.ReadString(32451))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7908), ResourceText.Localize(ResourceStringReader.ReadString(12353))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7912), ResourceText.Localize(ResourceStringReader.ReadString(12474))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7916), ResourceText.Localize(ResourceStringReader.ReadString(32562))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7920), ResourceText.Localize(ResourceStringReader.ReadString(32635))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7924), ResourceText.Localize(ResourceStringReader.ReadString(32708))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7928), ResourceText.Localize(ResourceStringReader.ReadString(32781))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7932), ResourceText.Localize(ResourceStringReader.ReadString(32856))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7936), ResourceText.Localize(ResourceStringReader.ReadString(32929))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7940), ResourceText.Localize(ResourceStringReader.ReadString(33004))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7944), ResourceText.Localize(ResourceStringReader.ReadString(33077))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7948), ResourceText.Localize(ResourceStringReader.ReadString(33150))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7952), ResourceText.Localize(ResourceStringReader.ReadString(33223))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7956), ResourceText.Localize(ResourceStringReader.ReadString(33298))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7960), ResourceText.Localize(ResourceStringReader.ReadString(33373))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7964), ResourceText.Localize(ResourceStringReader.ReadString(13586))));
            firstPositionItems.Add(new KeyValuePair<EnumPlayerPositions, string>((EnumPlayerPositions)ResourceBinaryReader.ReadInt32(7968), ResourceText.Localize(ResourceStringReader.ReadString(13709))));
            // Both lists use the same two path strings. Changing a path resource affects both
            // controls.
            FirstPositionBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            FirstPositionBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            // The starting index comes from the Int32 after this list's last value. It is read
            // separately from the roster list's index, so the two controls can open on different
            // entries.
            FirstPositionBox.SelectedIndex = ResourceBinaryReader.ReadInt32(7972);
        }
    }
}
