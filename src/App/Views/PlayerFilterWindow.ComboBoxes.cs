/*
 * Fills the filter window's combo boxes with their choices and sets the starting selection of five
 * of them. PopulateComboBoxes clears each list and then refills it, so calling it again rebuilds
 * the lists without duplicating entries. Four boxes hold plain localized strings, and each of
 * those lists starts with an empty entry. The other two hold key/value pairs that tie a TeamStatus
 * or JobType value to a localized label, and for these the display and value member paths are also
 * set. Every label is ResourceText.Localize applied to a string read by offset, and every enum
 * value and start index is an integer read by offset from a binary resource.
 */
namespace App.Views {
    internal sealed partial class PlayerFilterWindow : OverlayWindow, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// Each statement dereferences a named control, so the method must run after those controls
        /// exist. The order of the Add calls fixes each item's index, and the SelectedIndex values
        /// read later are counted against that order.
        /// </summary>
        private void PopulateComboBoxes() {
            ClauseTypeSelect.Items.Clear();
            // The empty entry is index 0, so indices 1 to 4 of this list map to the four localized
            // labels added below it.
            ClauseTypeSelect.Items.Add(string.Empty);
            ClauseTypeSelect.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(27931)));
            ClauseTypeSelect.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(33914)));
            ClauseTypeSelect.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(34007)));
            ClauseTypeSelect.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(34110)));
            ClauseScopeSelect.Items.Clear();
            // The scope list follows the same pattern as the type list: an empty entry at index 0,
            // then three labels at indices 1 to 3.
            ClauseScopeSelect.Items.Add(string.Empty);
            ClauseScopeSelect.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(34215)));
            ClauseScopeSelect.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(34320)));
            ClauseScopeSelect.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(34431)));
            ClauseApplySelectTwo.Items.Clear();
            // The first pair has an empty label and sits at index 0. Each pair's enum value is a
            // 4-byte integer read at offsets that step by 4, from 8164 through 8192, giving eight
            // pairs. A C# cast from int to an enum accepts any integer, so this line does not
            // check that the value names a defined TeamStatus member.
            ClauseApplySelectTwo.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8164), string.Empty));
            ClauseApplySelectTwo.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8168), ResourceText.Localize(ResourceStringReader.ReadString(34542))));
            ClauseApplySelectTwo.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8172), ResourceText.Localize(ResourceStringReader.ReadString(34667))));
            ClauseApplySelectTwo.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8176), ResourceText.Localize(ResourceStringReader.ReadString(34784))));
            ClauseApplySelectTwo.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8180), ResourceText.Localize(ResourceStringReader.ReadString(34909))));
            ClauseApplySelectTwo.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8184), ResourceText.Localize(ResourceStringReader.ReadString(35020))));
            ClauseApplySelectTwo.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8188), ResourceText.Localize(ResourceStringReader.ReadString(35141))));
            ClauseApplySelectTwo.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8192), ResourceText.Localize(ResourceStringReader.ReadString(35262))));
            // DisplayMemberPath picks which member of each pair is shown as text, and
            // SelectedValuePath picks which member SelectedValue returns. JobTypeComboBox reads
            // the same two resource strings, so both keyed boxes expose their pairs the same way.
            ClauseApplySelectTwo.DisplayMemberPath = ResourceStringReader.ReadString(393);
            ClauseApplySelectTwo.SelectedValuePath = ResourceStringReader.ReadString(31614);
            ClauseApplySelectOne.Items.Clear();
            // This list has three entries: an empty one at index 0 and two labels at indices 1 and
            // 2.
            ClauseApplySelectOne.Items.Add(string.Empty);
            ClauseApplySelectOne.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(35379)));
            ClauseApplySelectOne.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(35490)));
            // These selections are set only after all three lists are filled, because
            // SelectedIndex is a position in the Items that were just built. The three indices are
            // read from consecutive offsets 8196, 8200 and 8204. ClauseApplySelectTwo gets no
            // start index here, so its selection stays as it was after Items.Clear.
            ClauseTypeSelect.SelectedIndex = ResourceBinaryReader.ReadInt32(8196);
            ClauseScopeSelect.SelectedIndex = ResourceBinaryReader.ReadInt32(8200);
            ClauseApplySelectOne.SelectedIndex = ResourceBinaryReader.ReadInt32(8204);
            SessionComboBox.Items.Clear();
            // The session list mirrors ClauseTypeSelect: an empty entry, then four labels. The
            // last three labels use the same resource strings (33914, 34007, 34110) as that list;
            // only the second entry comes from a different string.
            SessionComboBox.Items.Add(string.Empty);
            SessionComboBox.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(28019)));
            SessionComboBox.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(33914)));
            SessionComboBox.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(34007)));
            SessionComboBox.Items.Add(ResourceText.Localize(ResourceStringReader.ReadString(34110)));
            JobTypeComboBox.Items.Clear();
            // This builds sixteen JobType pairs, with enum values read from offsets 8208 through
            // 8268 in steps of 4. The pair with the empty label is index 0, just as in the
            // TeamStatus list. As above, the cast does not check that each value is a defined enum
            // member.
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8208), string.Empty));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8212), ResourceText.Localize(ResourceStringReader.ReadString(35599))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8216), ResourceText.Localize(ResourceStringReader.ReadString(35672))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8220), ResourceText.Localize(ResourceStringReader.ReadString(35741))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8224), ResourceText.Localize(ResourceStringReader.ReadString(35804))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8228), ResourceText.Localize(ResourceStringReader.ReadString(35873))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8232), ResourceText.Localize(ResourceStringReader.ReadString(35962))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8236), ResourceText.Localize(ResourceStringReader.ReadString(36043))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8240), ResourceText.Localize(ResourceStringReader.ReadString(36120))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8244), ResourceText.Localize(ResourceStringReader.ReadString(36181))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8248), ResourceText.Localize(ResourceStringReader.ReadString(36262))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8252), ResourceText.Localize(ResourceStringReader.ReadString(36329))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8256), ResourceText.Localize(ResourceStringReader.ReadString(36396))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8260), ResourceText.Localize(ResourceStringReader.ReadString(36481))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8264), ResourceText.Localize(ResourceStringReader.ReadString(36546))));
            JobTypeComboBox.Items.Add(new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8268), ResourceText.Localize(ResourceStringReader.ReadString(36609))));
            // These are the same path strings given to ClauseApplySelectTwo, so display and value
            // lookups work the same way on both keyed lists.
            JobTypeComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            JobTypeComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            // The job start index is applied once its items and member paths are in place. The
            // session index is set last, although its items were added before the job list, and it
            // reads the next integer in the sequence (8276).
            JobTypeComboBox.SelectedIndex = ResourceBinaryReader.ReadInt32(8272);
            SessionComboBox.SelectedIndex = ResourceBinaryReader.ReadInt32(8276);
        }
        private void HandleSeasonChanged() {
        }
        private void HandleRoundChanged() {
        }
    }
}
