/*
 * Loads one Injury object into a form whose text boxes, check boxes and combo boxes are named
 * after its properties. Load takes the object from the LoadContext using the hosting MainWindow's
 * GameContext, then fills the fixed option lists. Next it sets the text fields: seven text boxes
 * get two-way bindings through BindText, while the Season and Club boxes, the check boxes and the
 * combo selections are copied from the object once. ComboBoxTypeInit must run before the combo
 * selections are set, because WPF can only select a value that already has a matching item.
 */
using Norvatec.Framework.GameObjects;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;

namespace App.Views
{
    internal sealed partial class InjuryEditorWindow : EditorControlBase
    {
        /// <summary>
        /// Set only by Load and null until then; BindText makes it the DataContext of each bound
        /// text box, so every binding edits this same instance.
        /// </summary>
        private Injury Injury;

        public InjuryEditorWindow()
        {
            // Creates the named controls declared in XAML; every other member uses them, so
            // nothing here may run before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Steps run in this order: fetch the object, build the option lists, fill the fields.
        /// Calling Load again on a new context rebuilds the lists and rebinds the boxes to the
        /// newly fetched object.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            // The control must already sit inside a MainWindow. If it is detached, GetWindow
            // returns null and reading GameContext throws. If the window is another type, the cast
            // throws. Injury must be set here, before any BindText call, or those boxes would get
            // a null DataContext.
            Injury = ptr.GetObject<Injury>(((MainWindow)System.Windows.Window.GetWindow(this)).GameContext);
            // Must come before the SelectedValue assignments at the end of this method. On an
            // empty combo box, or one without SelectedValuePath set, those assignments would
            // select nothing.
            ComboBoxTypeInit();
            // Season and Club are plain assignments made once per Load, unlike the bound boxes
            // below; Save reads them back.
            SeasonTextBox.Text = Convert.ToString((object)Injury.Season);
            ClubTextBox.Text = Injury.Club;
            // Each box gets a binding path and an UpdateSourceTrigger, both read from resources.
            // TextBox.Text binds two-way by default, so user edits write into Injury when the
            // trigger fires. With PropertyChanged that is every keystroke, with LostFocus it is on
            // leaving the box, and with Explicit it is only when UpdateSource is called.
            BindText(DaysMissedTextBox, ResourceStringReader.ReadString(53762), (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(30488));
            BindText(GamesMissedTextBox, ResourceStringReader.ReadString(53785), (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(30492));
            BindText(TreatmentTextBox, ResourceStringReader.ReadString(112588), (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(30496));
            BindText(DiagnosisTextBox, ResourceStringReader.ReadString(112615), (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(30500));
            BindText(NotesTextBox, ResourceStringReader.ReadString(112646), (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(30504));
            BindText(ReturnDateTextBox, ResourceStringReader.ReadString(112689), (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(30508));
            BindText(InjuryDateTextBox, ResourceStringReader.ReadString(112730), (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(30512));
            // These are one-time snapshots, not bindings. Toggling a box later does not change
            // Injury unless other code reads IsChecked back.
            IsSurgeryCheckBox.IsChecked = Injury.IsSurgery;
            IsRecurringCheckBox.IsChecked = Injury.IsRecurring;
            IsHealedCheckBox.IsChecked = Injury.IsHealed;
            HasSurgeryCheckBox.IsChecked = Injury.HasSurgery;
            IsTreatedCheckBox.IsChecked = Injury.IsTreated;
            IsRehabCheckBox.IsChecked = Injury.IsRehab;
            // WPF selects the first item whose SelectedValuePath member equals this value. If the
            // value matches none of the items added in ComboBoxTypeInit, the box shows no
            // selection, and the value is not added as an item.
            AgeRuleComboBox.SelectedValue = Injury.AgeRule;
            PositionComboBox.SelectedValue = Injury.Category;
            CauseComboBox.SelectedValue = Injury.Cause;
            InjurySeasonComboBox.SelectedValue = Injury.InjurySeason;
            SeriousnessComboBox.SelectedValue = Injury.Seriousness;
        }

        /// <summary>
        /// Sets the DataContext on the single box rather than on the whole control. Only boxes
        /// passed here see Injury as their binding source. Any earlier binding on TextProperty is
        /// replaced.
        /// </summary>
        private void BindText(TextBox textBox, string path, UpdateSourceTrigger updateSourceTrigger)
        {
            textBox.DataContext = Injury;
            Binding binding = new Binding(path);
            binding.UpdateSourceTrigger = updateSourceTrigger;
            textBox.SetBinding(TextBox.TextProperty, binding);
        }

        /// <summary>
        /// Each item is a KeyValuePair. Its key is the value the combo box matches against the
        /// Injury property, and its string is the translated display text. The key and nameKey
        /// arguments are separate, so the label's source value may differ from the stored key.
        /// </summary>
        private static void AddItem<T>(ComboBox comboBox, T key, string namePrefix, T nameKey)
        {
            // Because nameKey is a generic T, Concat boxes it and calls ToString. For an enum this
            // yields the member name, or the plain number if the value has no defined name.
            // Prefix, name and suffix are joined into a lookup key for ResourceText.Translate.
            comboBox.Items.Add(new KeyValuePair<T, string>(key, ResourceText.Translate(string.Concat(namePrefix, nameKey, ResourceStringReader.ReadString(9480)))));
        }

        /// <summary>
        /// Fills five combo boxes with enum options, then sets each box's DisplayMemberPath and
        /// SelectedValuePath. The order in which items are added is the order shown in the
        /// drop-down.
        /// </summary>
        private void ComboBoxTypeInit()
        {
            // Clearing first keeps a repeated Load from appending a second copy of every option.
            // The same pattern precedes each list below.
            PositionComboBox.Items.Clear();
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30520), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30524));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30528), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30532));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30536), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30540));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30544), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30548));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30552), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30556));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30560), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30564));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30568), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30572));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30576), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30580));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30584), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30588));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30592), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30596));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30600), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30604));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30608), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30612));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30616), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30620));
            AddItem(PositionComboBox, (Category)ResourceBinaryReader.ReadInt32(30624), ResourceStringReader.ReadString(112781), (Category)ResourceBinaryReader.ReadInt32(30628));

            CauseComboBox.Items.Clear();
            AddItem(CauseComboBox, (Cause)ResourceBinaryReader.ReadInt32(30632), ResourceStringReader.ReadString(112860), (Cause)ResourceBinaryReader.ReadInt32(30636));
            AddItem(CauseComboBox, (Cause)ResourceBinaryReader.ReadInt32(30640), ResourceStringReader.ReadString(112860), (Cause)ResourceBinaryReader.ReadInt32(30644));
            AddItem(CauseComboBox, (Cause)ResourceBinaryReader.ReadInt32(30648), ResourceStringReader.ReadString(112860), (Cause)ResourceBinaryReader.ReadInt32(30652));
            AddItem(CauseComboBox, (Cause)ResourceBinaryReader.ReadInt32(30656), ResourceStringReader.ReadString(112860), (Cause)ResourceBinaryReader.ReadInt32(30660));
            AddItem(CauseComboBox, (Cause)ResourceBinaryReader.ReadInt32(30664), ResourceStringReader.ReadString(112860), (Cause)ResourceBinaryReader.ReadInt32(30668));
            AddItem(CauseComboBox, (Cause)ResourceBinaryReader.ReadInt32(30672), ResourceStringReader.ReadString(112860), (Cause)ResourceBinaryReader.ReadInt32(30676));
            AddItem(CauseComboBox, (Cause)ResourceBinaryReader.ReadInt32(30680), ResourceStringReader.ReadString(112860), (Cause)ResourceBinaryReader.ReadInt32(30684));
            AddItem(CauseComboBox, (Cause)ResourceBinaryReader.ReadInt32(30688), ResourceStringReader.ReadString(112860), (Cause)ResourceBinaryReader.ReadInt32(30692));
            AddItem(CauseComboBox, (Cause)ResourceBinaryReader.ReadInt32(30696), ResourceStringReader.ReadString(112860), (Cause)ResourceBinaryReader.ReadInt32(30700));
            AddItem(CauseComboBox, (Cause)ResourceBinaryReader.ReadInt32(30704), ResourceStringReader.ReadString(112860), (Cause)ResourceBinaryReader.ReadInt32(30708));

            InjurySeasonComboBox.Items.Clear();
            AddItem(InjurySeasonComboBox, (InjurySeason)ResourceBinaryReader.ReadInt32(30712), ResourceStringReader.ReadString(112933), (InjurySeason)ResourceBinaryReader.ReadInt32(30716));
            AddItem(InjurySeasonComboBox, (InjurySeason)ResourceBinaryReader.ReadInt32(30720), ResourceStringReader.ReadString(112933), (InjurySeason)ResourceBinaryReader.ReadInt32(30724));
            AddItem(InjurySeasonComboBox, (InjurySeason)ResourceBinaryReader.ReadInt32(30728), ResourceStringReader.ReadString(112933), (InjurySeason)ResourceBinaryReader.ReadInt32(30732));

            SeriousnessComboBox.Items.Clear();
            AddItem(SeriousnessComboBox, (Seriousness)ResourceBinaryReader.ReadInt32(30736), ResourceStringReader.ReadString(113020), (Seriousness)ResourceBinaryReader.ReadInt32(30740));
            AddItem(SeriousnessComboBox, (Seriousness)ResourceBinaryReader.ReadInt32(30744), ResourceStringReader.ReadString(113020), (Seriousness)ResourceBinaryReader.ReadInt32(30748));
            AddItem(SeriousnessComboBox, (Seriousness)ResourceBinaryReader.ReadInt32(30752), ResourceStringReader.ReadString(113020), (Seriousness)ResourceBinaryReader.ReadInt32(30756));
            AddItem(SeriousnessComboBox, (Seriousness)ResourceBinaryReader.ReadInt32(30760), ResourceStringReader.ReadString(113020), (Seriousness)ResourceBinaryReader.ReadInt32(30764));
            AddItem(SeriousnessComboBox, (Seriousness)ResourceBinaryReader.ReadInt32(30768), ResourceStringReader.ReadString(113020), (Seriousness)ResourceBinaryReader.ReadInt32(30772));
            AddItem(SeriousnessComboBox, (Seriousness)ResourceBinaryReader.ReadInt32(30776), ResourceStringReader.ReadString(113020), (Seriousness)ResourceBinaryReader.ReadInt32(30780));

            AgeRuleComboBox.Items.Clear();
            AddItem(AgeRuleComboBox, (AgeRule)ResourceBinaryReader.ReadInt32(30784), ResourceStringReader.ReadString(113105), (AgeRule)ResourceBinaryReader.ReadInt32(30788));
            AddItem(AgeRuleComboBox, (AgeRule)ResourceBinaryReader.ReadInt32(30792), ResourceStringReader.ReadString(113105), (AgeRule)ResourceBinaryReader.ReadInt32(30796));

            // Both paths are resolved against each KeyValuePair item, and all five boxes share the
            // same pair of paths. One path picks the member shown as text, and the other picks the
            // member compared with the SelectedValue assigned in Load.
            AgeRuleComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            AgeRuleComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            SeriousnessComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            SeriousnessComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            InjurySeasonComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            InjurySeasonComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            CauseComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            CauseComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
            PositionComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            PositionComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
        }
    }
}
