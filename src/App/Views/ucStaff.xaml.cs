/*
 * Edits one Staff record in a WPF editor. Load finds the record by its memory location, fills the
 * sex, qualification and nation pickers, connects the bindings and restores which groups are open.
 * Save pushes pending edits, the name boxes, pickers, date of birth and nation back into the
 * record, keeps the group states for the layout in use and returns a translated message. Save and
 * the freeze button share the freezer returned by GetFreezer, and Save may freeze and later
 * release the record around its writes. Mouse handlers show and hide the button beside each name
 * box, and two commands are built lazily.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Norvatec.Framework.Freezer;
using Norvatec.Framework.GameObjects;


namespace App.Views
{
    internal sealed partial class FormBindings : EditorControlBase, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Shows the staff member at the record: the pickers are filled, the boxes bound to him and
        /// the groups opened or closed as last kept.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            try
            {
                // The as cast gives null rather than throwing when the object found at ptr is not
                // a Staff, so CurrentStaff can be null after this line.
                CurrentStaff = GameObjectManager.FindObjectByMemoryLocation(ptr, typeof(Staff)) as Staff;
                FillPersonSex();
                FillCoachingQualification();
                PopulateNations();
                ConnectBindings();
                ApplyGroupStates();
            }
            catch (Exception ex)
            {
                // Only the message is logged and Load returns normally, so the steps after a
                // failing one are skipped and the form can be left partly filled.
                ErrorLogger.Log(ex.Message);
            }
        }

        public override string Save()
        {
            // The bound boxes write into the staff member when they lose focus; the one being
            // edited has not yet.
            ApplyChanges(CurrentStaff);
            // This flag decides at the end of Save whether the record is unfrozen; it keeps this
            // first value unless the record is already frozen, in which case a second table value
            // replaces it.
            var flagFreezersIsFreeze = ResourceBinaryReader.ReadInt32(37388) != 0;
            var fr = Norvatec.Framework.Freezer.Freezer.GetFreezer();
            // Only a record the freezer already reports as frozen is frozen again here, with an
            // argument read from the table.
            if (fr.IsFrozen(CurrentStaff))
            {
                fr.Freeze(CurrentStaff, ResourceBinaryReader.ReadInt32(37392) != 0);
                flagFreezersIsFreeze = ResourceBinaryReader.ReadInt32(37396) != 0;
            }

            // Which groups are kept depends on the layout: the alternate layout keeps six groups,
            // the other keeps ten or eleven depending on AddressGroup. Each call pairs a group
            // with its own key read from the table.
            if (UseAlternateLayout)
            {
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37400), NameGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37404), ContactGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37408), AddressGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37412), ExtrasGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37416), EmailGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37420), BonusGroup);
            }
            else
            {
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37424), NameGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37428), ContactGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37432), AvailabilityGroup);
                // AddressGroup is saved in this layout only when AddressGroup.Visibility is the
                // expected byte.
                if ((byte)AddressGroup.Visibility == ResourceBinaryReader.ReadInt32(37436))
                    ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37440), AddressGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37444), ExtrasGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37448), ExperienceGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37452), BonusGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37456), CertificatesGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37460), LevelGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37464), RankGroup);
                ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(37468), PlayerSlotGroup);
            }

            // Each name is written only when the comparison result, taken as 1 or 0, equals a
            // value from the table; the StringComparison mode is read from the table too.
            if ((string.Equals(AttributeBox01.Text, CurrentStaff.FirstName, (StringComparison) ResourceBinaryReader.ReadInt32(37472)) ? 1 : 0) == ResourceBinaryReader.ReadInt32(37476))
                CurrentStaff.FirstName = AttributeBox01.Text;
            if ((string.Equals(AttributeBox02.Text, CurrentStaff.FirstName, (StringComparison) ResourceBinaryReader.ReadInt32(37480)) ? 1 : 0) == ResourceBinaryReader.ReadInt32(37484))
                CurrentStaff.LastName = AttributeBox02.Text;
            if ((string.Equals(AttributeBox03.Text, CurrentStaff.FirstName, (StringComparison) ResourceBinaryReader.ReadInt32(37488)) ? 1 : 0) == ResourceBinaryReader.ReadInt32(37492))
                CurrentStaff.CommonName = AttributeBox03.Text;

            // These are unboxing casts, so an empty picker whose SelectedValue is null throws
            // here, and Save has no catch of its own.
            CurrentStaff.Sex = (PersonSex) SelectorBox2.SelectedValue;
            CurrentStaff.Qualifications = (CoachingQualificationsEnum) QualificationsComboBox.SelectedValue;

            // A fresh default keeps dt defined before the parse, but the value is only used when
            // the parse succeeds.
            DateTime dt = default(DateTime);
            // The culture is named by a resource string and the styles come from the table. Text
            // that does not parse, such as "abc", leaves DateOfBirth unchanged without any
            // message.
            if (DateTime.TryParse(AttributeBox08.Text, new CultureInfo(ResourceStringReader.ReadString(139)), (DateTimeStyles) ResourceBinaryReader.ReadInt32(37496), out dt))
                CurrentStaff.DateOfBirth = dt;

            // Nation takes the selected item itself, not SelectedValue as the other two pickers
            // do.
            CurrentStaff.Nation = (Nation)NationComboBox.SelectedItem;

            // The release comes after every write, so while the flag is set the record stays
            // frozen until all fields have been set.
            if (flagFreezersIsFreeze)
                fr.Unfreeze(CurrentStaff);

            // The text returned is a translated resource string and is Save's only result.
            return ResourceText.Translate(ResourceStringReader.ReadString(78489));
        }

        #region Events

        /// <summary>
        /// Each enter/leave pair switches the visibility of the button beside one name box, using
        /// values read from the table and cast to Visibility.
        /// </summary>
        private void FirstName_MouseEnter(object sender, MouseEventArgs e)
        {
            ActionButton01.Visibility = (Visibility) ResourceBinaryReader.ReadInt32(37500);
        }

        private void FirstName_MouseLeave(object sender, MouseEventArgs e)
        {
            ActionButton01.Visibility = (Visibility) ResourceBinaryReader.ReadInt32(37504);
        }

        private void LastName_MouseEnter(object sender, MouseEventArgs e)
        {
            ActionButton02.Visibility = (Visibility) ResourceBinaryReader.ReadInt32(37508);
        }

        private void LastName_MouseLeave(object sender, MouseEventArgs e)
        {
            ActionButton02.Visibility = (Visibility) ResourceBinaryReader.ReadInt32(37512);
        }

        private void CommonName_MouseEnter(object sender, MouseEventArgs e)
        {
            ActionButton03.Visibility = (Visibility) ResourceBinaryReader.ReadInt32(37516);
        }

        private void CommonName_MouseLeave(object sender, MouseEventArgs e)
        {
            ActionButton03.Visibility = (Visibility) ResourceBinaryReader.ReadInt32(37520);
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Nine groups are restored. Each call passes a key, the group and a flag from the table
        /// that is handed on to RestoreGroupState.
        /// </summary>
        private void ApplyGroupStates()
        {
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(37524), AddressGroup, ResourceBinaryReader.ReadInt32(37528) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(37532), BonusGroup, ResourceBinaryReader.ReadInt32(37536) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(37540), ExperienceGroup, ResourceBinaryReader.ReadInt32(37544) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(37548), PlayerSlotGroup, ResourceBinaryReader.ReadInt32(37552) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(37556), LevelGroup, ResourceBinaryReader.ReadInt32(37560) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(37564), CertificatesGroup, ResourceBinaryReader.ReadInt32(37568) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(37572), RankGroup, ResourceBinaryReader.ReadInt32(37576) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(37580), EmailGroup, ResourceBinaryReader.ReadInt32(37584) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(37588), AvailabilityGroup, ResourceBinaryReader.ReadInt32(37592) != 0);
        }

        #endregion Methods

        /// <summary>
        /// Toggles the freeze state of CurrentStaff and sets the button label to match.
        /// </summary>
        private void btnFreeze_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The click ends here when RunWithOptions, taken as 1 or 0, equals a table value.
                if ((RunWithOptions(ResourceBinaryReader.ReadInt32(37604) != 0, ResourceBinaryReader.ReadInt32(37608) != 0) ? 1 : 0)
                    == ResourceBinaryReader.ReadInt32(37612))
                    return;

                var fr = Norvatec.Framework.Freezer.Freezer.GetFreezer();
                // Nothing is done when GetFreezer returns the same reference that FreezerHolder
                // holds.
                if ((object) fr == (object) FreezerHolder.Freezer) return;
                // When the frozen test, taken as 1 or 0, matches the table value the record is
                // unfrozen; otherwise it is frozen, and each branch sets its own label.
                if ((fr.IsFrozen(CurrentStaff) ? 1 : 0) == ResourceBinaryReader.ReadInt32(37616))
                {
                    fr.Unfreeze(CurrentStaff);
                    ActionButton15.Content = ResourceText.Translate(ResourceStringReader.ReadString(77467));
                }
                else
                {
                    fr.Freeze(CurrentStaff, ResourceBinaryReader.ReadInt32(37620) != 0);
                    ActionButton15.Content = ResourceText.Translate(ResourceStringReader.ReadString(77552));
                }
            }
            catch (Exception)
            {
                // Any exception sets the same label text as the freeze branch, whatever state the
                // freezer is left in.
                ActionButton15.Content = ResourceText.Translate(ResourceStringReader.ReadString(77552));
            }
        }

        #region Increase/Decrease Command HAck

        /// <summary>
        /// The command is built on the first get and kept in the field, so every later get returns
        /// the same instance; its second argument is a flag from the table.
        /// </summary>
        public ICommand IncreaseAttributesCommand
        {
            get
            {
                return _increaseAttributesCommand ??
                       (_increaseAttributesCommand = new RelayCommand(new Action<object>(OnLoadedHandler),
                           ResourceBinaryReader.ReadInt32(37640) != 0));
            }
        }

        /// <summary>
        /// Built and cached like IncreaseAttributesCommand, but wraps OnSelectionHandler with its
        /// own table flag.
        /// </summary>
        public ICommand DecreaseAttributesCommand
        {
            get
            {
                return _decreaseAttributesCommand ??
                       (_decreaseAttributesCommand = new RelayCommand(new Action<object>(OnSelectionHandler),
                           ResourceBinaryReader.ReadInt32(37804) != 0));
            }
        }

        #endregion Increase/Decrease Command HAck
    }
}
