namespace App.Views {
    internal sealed partial class PlayerFilterWindow : OverlayWindow, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// Rebuilds every filter drop-down from scratch and then sets its starting entry. Each list
        /// is cleared before it is filled, so calling this again replaces the entries instead of
        /// adding a second copy.
        /// </summary>
        private void PopulateComboBoxes() {
            CanvasHolder.Clear(SharedInstanceHolder80.GetItems(ClauseTypeSelect));
            // The empty entry sits at index 0, so each label below lands one position past its
            // place among the labels. The default indexes set further down count this slot.
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseTypeSelect), string.Empty);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseTypeSelect), ResourceText.Localize(ResourceStringReader.ReadString(27931)));
            // These three labels come back, from the same resource ids, in the session list.
            // Changing one of those resources changes both boxes.
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseTypeSelect), ResourceText.Localize(ResourceStringReader.ReadString(33914)));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseTypeSelect), ResourceText.Localize(ResourceStringReader.ReadString(34007)));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseTypeSelect), ResourceText.Localize(ResourceStringReader.ReadString(34110)));
            CanvasHolder.Clear(SharedInstanceHolder80.GetItems(ClauseScopeSelect));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseScopeSelect), string.Empty);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseScopeSelect), ResourceText.Localize(ResourceStringReader.ReadString(34215)));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseScopeSelect), ResourceText.Localize(ResourceStringReader.ReadString(34320)));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseScopeSelect), ResourceText.Localize(ResourceStringReader.ReadString(34431)));
            CanvasHolder.Clear(SharedInstanceHolder80.GetItems(ClauseApplySelectTwo));
            // Unlike the plain-string lists, each entry here pairs a TeamStatus read from the
            // binary resources with its label. The leading blank row still carries a TeamStatus
            // value of its own. The offsets step by 4 (8164, 8168, ... 8192), one Int32 per entry,
            // so adding or removing an entry means finding its own slot rather than reusing a
            // neighbour's.
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseApplySelectTwo), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8164), string.Empty));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseApplySelectTwo), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8168), ResourceText.Localize(ResourceStringReader.ReadString(34542))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseApplySelectTwo), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8172), ResourceText.Localize(ResourceStringReader.ReadString(34667))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseApplySelectTwo), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8176), ResourceText.Localize(ResourceStringReader.ReadString(34784))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseApplySelectTwo), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8180), ResourceText.Localize(ResourceStringReader.ReadString(34909))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseApplySelectTwo), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8184), ResourceText.Localize(ResourceStringReader.ReadString(35020))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseApplySelectTwo), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8188), ResourceText.Localize(ResourceStringReader.ReadString(35141))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseApplySelectTwo), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.TeamStatus, string>((Norvatec.Framework.GameObjects.TeamStatus)ResourceBinaryReader.ReadInt32(8192), ResourceText.Localize(ResourceStringReader.ReadString(35262))));
            // This box holds KeyValuePair items rather than strings, so it is given the two paths
            // read here. The job type box gets the same two resource strings, which keeps the two
            // typed boxes consistent.
            Holder0842.SetPath(ClauseApplySelectTwo, ResourceStringReader.ReadString(393));
            ComboBoxDefaults.SetPath(ClauseApplySelectTwo, ResourceStringReader.ReadString(31614));
            CanvasHolder.Clear(SharedInstanceHolder80.GetItems(ClauseApplySelectOne));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseApplySelectOne), string.Empty);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseApplySelectOne), ResourceText.Localize(ResourceStringReader.ReadString(35379)));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(ClauseApplySelectOne), ResourceText.Localize(ResourceStringReader.ReadString(35490)));
            // Default selections are applied only after their lists are filled. An index set any
            // earlier would point at an entry that does not exist yet. ClauseApplySelectTwo gets
            // no default in this method.
            SlotHolder34.SetIndex(ClauseTypeSelect, ResourceBinaryReader.ReadInt32(8196));
            SlotHolder34.SetIndex(ClauseScopeSelect, ResourceBinaryReader.ReadInt32(8200));
            SlotHolder34.SetIndex(ClauseApplySelectOne, ResourceBinaryReader.ReadInt32(8204));
            CanvasHolder.Clear(SharedInstanceHolder80.GetItems(SessionComboBox));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(SessionComboBox), string.Empty);
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(SessionComboBox), ResourceText.Localize(ResourceStringReader.ReadString(28019)));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(SessionComboBox), ResourceText.Localize(ResourceStringReader.ReadString(33914)));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(SessionComboBox), ResourceText.Localize(ResourceStringReader.ReadString(34007)));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(SessionComboBox), ResourceText.Localize(ResourceStringReader.ReadString(34110)));
            CanvasHolder.Clear(SharedInstanceHolder80.GetItems(JobTypeComboBox));
            // Same layout as the team status list: a blank-labelled JobType first, then one typed
            // entry per Int32 offset from 8208 to 8268, sixteen entries in all.
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8208), string.Empty));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8212), ResourceText.Localize(ResourceStringReader.ReadString(35599))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8216), ResourceText.Localize(ResourceStringReader.ReadString(35672))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8220), ResourceText.Localize(ResourceStringReader.ReadString(35741))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8224), ResourceText.Localize(ResourceStringReader.ReadString(35804))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8228), ResourceText.Localize(ResourceStringReader.ReadString(35873))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8232), ResourceText.Localize(ResourceStringReader.ReadString(35962))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8236), ResourceText.Localize(ResourceStringReader.ReadString(36043))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8240), ResourceText.Localize(ResourceStringReader.ReadString(36120))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8244), ResourceText.Localize(ResourceStringReader.ReadString(36181))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8248), ResourceText.Localize(ResourceStringReader.ReadString(36262))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8252), ResourceText.Localize(ResourceStringReader.ReadString(36329))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8256), ResourceText.Localize(ResourceStringReader.ReadString(36396))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8260), ResourceText.Localize(ResourceStringReader.ReadString(36481))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8264), ResourceText.Localize(ResourceStringReader.ReadString(36546))));
            SharedSlot41.IndexOfItem(SharedInstanceHolder80.GetItems(JobTypeComboBox), new System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string>((Norvatec.Framework.GameObjects.JobType)ResourceBinaryReader.ReadInt32(8268), ResourceText.Localize(ResourceStringReader.ReadString(36609))));
            Holder0842.SetPath(JobTypeComboBox, ResourceStringReader.ReadString(393));
            ComboBoxDefaults.SetPath(JobTypeComboBox, ResourceStringReader.ReadString(31614));
            // The job type default comes after its items and paths are in place. The session
            // default comes last even though its list was filled earlier; by then both lists are
            // complete.
            SlotHolder34.SetIndex(JobTypeComboBox, ResourceBinaryReader.ReadInt32(8272));
            SlotHolder34.SetIndex(SessionComboBox, ResourceBinaryReader.ReadInt32(8276));
        }
        private void HandleSeasonChanged() {
        }
        private void HandleRoundChanged() {
        }
    }
}
