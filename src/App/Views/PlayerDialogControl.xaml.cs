/*
 * Event handlers and loaders for a WPF character editor page, part of a partial class whose other
 * parts supply the controls, CurrentPlayer, Reload and UpdateLevel. The two preset buttons read a
 * fixed block of integers from the binary resource table, choose one shared sbyte by comparing the
 * season start game version, and pass it to six UpdateLevel calls before filling the name and age
 * boxes. The other buttons call one mutation on CurrentPlayer, then Reload, and report failures
 * through ErrorLogger. The history button asks for confirmation only when CanCreateHistory
 * succeeds. The two loaders fill combo boxes whose display and value paths also come from resource
 * strings.
 */
#pragma warning disable 1591

namespace App.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Markup;

    using Norvatec.Framework;
    using Norvatec.Framework.GameObjects;

    internal sealed partial class CharacterCreationPage : EditorControlBase, IComponentConnector
    {
        /// <summary>
        /// Reads sixteen integers at offsets 24996 to 25056, each 4 apart, and each one sets a
        /// level, a flag or a version test value.
        /// </summary>
        private void btnPlayerPoor_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If the page is not ready, nothing is changed, but the finally block still runs
                // UpdateAttributeVisibility.
                if (this.IsReadyToUpdate())
                {
                    sbyte cn = (sbyte)ResourceBinaryReader.ReadInt32(24996);

                    // The same cn is passed to all six UpdateLevel calls below, so this version
                    // test decides it for every group.
                    if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(25000))
                    {
                        cn = (sbyte)ResourceBinaryReader.ReadInt32(25004);
                    }
                    else
                    {
                        cn = (sbyte)ResourceBinaryReader.ReadInt32(25008);
                    }

                    // The last argument is true for any nonzero stored value. For example, 0 gives
                    // false, and 1 or -1 gives true.
                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25012), this.GroupOne, cn, ResourceBinaryReader.ReadInt32(25016) != 0);
                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25020), this.GameKeyAttributesGroup, cn, ResourceBinaryReader.ReadInt32(25024) != 0);
                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25028), this.CombatAttributesGroup, cn, ResourceBinaryReader.ReadInt32(25032) != 0);
                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25036), this.GroupFour, cn, ResourceBinaryReader.ReadInt32(25040) != 0);
                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25044), this.DietGroup, cn, ResourceBinaryReader.ReadInt32(25048) != 0);
                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25052), this.CraftAttributesGroup, cn, ResourceBinaryReader.ReadInt32(25056) != 0);

                    this.NameTextBox.Text = ResourceStringReader.ReadString(77202);
                    this.AgeTextBox.Text = ResourceStringReader.ReadString(19337);
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown. The finally block still refreshes visibility after a
                // partial update.
                var bl = ErrorLogger.Show(ex.Message);
            }
            finally
            {
                this.UpdateAttributeVisibility();
            }
        }

        /// <summary>
        /// Same steps as the Poor preset, but it reads the next block of sixteen integers, offsets
        /// 25060 to 25120.
        /// </summary>
        private void btnPlayerVeryPoor_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.IsReadyToUpdate())
                {
                    sbyte cn = (sbyte)ResourceBinaryReader.ReadInt32(25060);

                    if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(25064))
                    {
                        cn = (sbyte)ResourceBinaryReader.ReadInt32(25068);
                    }
                    else
                    {
                        cn = (sbyte)ResourceBinaryReader.ReadInt32(25072);
                    }

                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25076), this.GroupOne, cn, ResourceBinaryReader.ReadInt32(25080) != 0);
                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25084), this.GameKeyAttributesGroup, cn, ResourceBinaryReader.ReadInt32(25088) != 0);
                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25092), this.CombatAttributesGroup, cn, ResourceBinaryReader.ReadInt32(25096) != 0);
                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25100), this.GroupFour, cn, ResourceBinaryReader.ReadInt32(25104) != 0);
                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25108), this.DietGroup, cn, ResourceBinaryReader.ReadInt32(25112) != 0);
                    this.UpdateLevel(ResourceBinaryReader.ReadInt32(25116), this.CraftAttributesGroup, cn, ResourceBinaryReader.ReadInt32(25120) != 0);

                    this.NameTextBox.Text = ResourceStringReader.ReadString(77207);
                    this.AgeTextBox.Text = ResourceStringReader.ReadString(77202);
                }
            }
            catch (Exception ex)
            {
                var bl = ErrorLogger.Show(ex.Message);
            }
            finally
            {
                this.UpdateAttributeVisibility();
            }
        }

        private void btnNewHistoryPoint_Click(object sender, RoutedEventArgs e)
        {
            // The confirmation prompt is shown only when CanCreateHistory returns true. Otherwise
            // the history start is set with no prompt.
            if (HistoryIO.CanCreateHistory(this.CurrentPlayer.ManagerIdOffset, ClockSource.Instance().DataContext, this.CurrentPlayer.GameContext))
            {
                var msg = StringLocalizer.GetString(ResourceStringReader.ReadString(91131));

                var r = ErrorLogger.Show(StringLocalizer.GetString(ResourceStringReader.ReadString(91222)), msg, (ErrorSeverity)ResourceBinaryReader.ReadInt32(25208)).Accept;

                // Accept becomes 1 or 0 and is compared with a stored integer. On a match the
                // handler returns before SetHistoryStart runs.
                if ((r ? 1 : 0) == ResourceBinaryReader.ReadInt32(25212)) return;
            }
            HistoryIO.SetHistoryStart(this.CurrentPlayer);

            // The explicit cast throws if the window hosting this page is not a MainWindow.
            MsgBox.OK((MainWindow)Window.GetWindow(this), StringLocalizer.GetString(ResourceStringReader.ReadString(39264)));
        }

        private void btnRegUEFA_click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reload runs only if MakeReqUEFA does not throw. On failure the view keeps its
                // old values.
                bool isChanged = this.CurrentPlayer.MakeReqUEFA();
                this.Reload();
            }
            catch (Exception ex)
            {
                ErrorLogger.Show(ResourceStringReader.ReadString(967), ResourceStringReader.ReadString(91301), (ErrorSeverity)ResourceBinaryReader.ReadInt32(25216));
                // This is the only handler here that also passes the exception object to
                // ErrorCategories. The others show a message only.
                ErrorCategories.Default.Error(ex);
            }
        }

        private void btnMakeCountryGrown_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // As in the handlers that follow, an exception skips Reload and shows a fixed
                // resource message, not the exception text.
                this.CurrentPlayer.MakeCountryGrownOnly();
                this.Reload();
            }
            catch (Exception)
            {
                ErrorLogger.Show(ResourceStringReader.ReadString(91549), ResourceStringReader.ReadString(91570), (ErrorSeverity)ResourceBinaryReader.ReadInt32(25220));
            }
        }

        private void btnMakeHomeGrown_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.CurrentPlayer.MakeHomeGrown();
                this.Reload();
            }
            catch (Exception)
            {
                ErrorLogger.Show(ResourceStringReader.ReadString(91549), ResourceStringReader.ReadString(91659), (ErrorSeverity)ResourceBinaryReader.ReadInt32(25224));
            }
        }

        private void btnRemIntWithdrawal_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.CurrentPlayer.RemoveInternationalWithdrawal();
                this.Reload();
            }
            catch (Exception)
            {
                ErrorLogger.Show(ResourceStringReader.ReadString(91549), ResourceStringReader.ReadString(91740), (ErrorSeverity)ResourceBinaryReader.ReadInt32(25228));
            }
        }

        private void LoadNationalities()
        {
            # pragma warning disable 612
            this.NationComboBox.ItemsSource = SequenceHolder.Sequence;
            this.NationComboBox.Items.Clear();
            // The explicit cast throws if Owner is not a HostView.
            List<Nation> nations = ((HostView)Owner).Nations;

            // The nations are sorted by Name and copied into a new list, so the combo box does not
            // depend on later changes to the host's list.
            this.NationComboBox.ItemsSource = nations.OrderBy(x => x.Name).ToList();

            this.NationComboBox.DisplayMemberPath = ResourceStringReader.ReadString(54333);

            // The display and value paths are resolved against Nation items, so they must name
            // members of Nation.
            this.NationComboBox.SelectedValuePath = ResourceStringReader.ReadString(43441);
            # pragma warning restore 612
        }

        internal override int TrackId
        {
            get
            {
                // The value is read from the resource table on every get, not cached.
                return ResourceBinaryReader.ReadInt32(25232);
            }
        }

        private void LoadHairStyles()
        {
            // Clearing first keeps repeated calls from adding duplicate entries.
            this.ClassComboBox.Items.Clear();
            // Enum.GetValues returns members in order of their underlying values. Each member adds
            // one pair: the enum value as Key and localized text as Value.
            foreach( HairLength item in Enum.GetValues(typeof(HairLength))) {
                // The lookup key is the resource prefix, then the member name, then the resource
                // suffix. The member name is also passed as the second argument.
                this.ClassComboBox.Items.Add(new KeyValuePair<HairLength, string>(item, StringLocalizer.GetString(string.Concat(ResourceStringReader.ReadString(91855), item, ResourceStringReader.ReadString(9480)), item.ToString())));
            }
            // Items are KeyValuePair objects, so these paths must name their Key or Value
            // properties.
            this.ClassComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            this.ClassComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
        }
    }
}
#pragma warning restore 1591
