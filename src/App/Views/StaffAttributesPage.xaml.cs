/*
 * Edits one staff member in a WPF page. Load finds the record at a memory location and, for a
 * player-staff pair, uses its staff side. It then fills the nation list and calls
 * QuickLoadingPage, which copies names, birth date and flags into controls and binds the other
 * text boxes to the staff object and its attribute groups. Preset buttons and the plus/minus
 * buttons reset or step whole skill groups through SetDefaultValuesSkills and SetValueSkills, then
 * refresh the grids. Save pushes the bound values, the chosen nation and the three flags back into
 * the object and writes it to the game. CurrentStaff is the state all handlers share, so Load must
 * run before any button, toggle or Save is used.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Norvatec.Framework.Freezer;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for StaffAttributesPage.xaml
    /// </summary>
    internal sealed partial class StaffAttributesPage : EditorControlBase
    {
        /// <summary>
        /// The record this page shows and edits, assigned only in Load. It is null when the found
        /// object is neither a Gamer nor a PlayerStaff whose Staff is a Gamer. Save checks for
        /// null; the freeze, favorites and loading code does not.
        /// </summary>
        public Gamer CurrentStaff;

        /// <summary>
        /// Created on the first read of IncreaseAttributesCommand and reused afterwards, so every
        /// binding to that property gets the same command instance.
        /// </summary>
        private ICommand _increaseAttributesCommand;
        private ICommand _decreaseAttributesCommand;

        /// <summary>
        /// The constructor only builds the visual tree and sets the data context. No staff data is
        /// shown until Load is called.
        /// </summary>
        public StaffAttributesPage()
        {
            this.InitializeComponent();
            // Bindings declared in the XAML without their own source resolve against the page
            // itself, such as the two command properties. BindText later gives each edited text
            // box its own DataContext, and that overrides this one for those boxes.
            this.DataContext = this;
        }

        #region Events and methods

        /// <summary>
        /// Built lazily with the null-coalescing assignment: the first get stores a RelayCommand
        /// that forwards the command parameter to IncreaseAttributes, and later gets return the
        /// stored instance.
        /// </summary>
        public ICommand IncreaseAttributesCommand
        {
            get
            {
                return _increaseAttributesCommand ?? (_increaseAttributesCommand
                                                      =
                                                      new RelayCommand(
                                                          param => this.IncreaseAttributes(param),
                                                          true));
            }
        }

        /// <summary>
        /// Works like IncreaseAttributesCommand: the command is created once on first access and
        /// forwards its parameter to DecreaseAttributes.
        /// </summary>
        public ICommand DecreaseAttributesCommand
        {
            get
            {
                return _decreaseAttributesCommand ?? (_decreaseAttributesCommand =
                                                      new RelayCommand(param => this.DecreaseAttributes(param), true));
            }
        }

        /// <summary>
        /// Fills the nation combo box from the Nations list of the hosting window. The page must
        /// sit inside a HostView window, or the cast throws; when called from Load, that exception
        /// is caught and logged there.
        /// </summary>
        private void LoadNations()
        {
            List<KeyValuePair<string, int>> listCommention = Norvatec.FmApplication.DatabaseHandler.CountriesNamesIDs();
            // ItemsSource is cleared first because WPF refuses Items.Clear while an ItemsSource is
            // in use, so reversing these two lines would throw on every load after the first.
            this.NationComboBox.ItemsSource = null;
            this.NationComboBox.Items.Clear();
            // The nations are sorted by their ToString text and copied into a new list, so the
            // combo box holds a snapshot rather than the host's live collection.
            this.NationComboBox.ItemsSource = (from country in ((HostView) Window.GetWindow(this)).Nations
                                               orderby country.ToString() select country).ToList();
            this.NationComboBox.DisplayMemberPath = "Name";
            // With SelectedValuePath set to "Id", QuickLoadingPage can select the staff member's
            // nation by assigning its numeric ID to SelectedValue. That only works once this list
            // is in place, which is why Load calls this method first.
            this.NationComboBox.SelectedValuePath = "Id";
        }

        /// <summary>
        /// Raises the three skill groups through SetValueSkills, passing a different step pair for
        /// each group. It then raises both value boxes by one each, capped at 20.
        /// </summary>
        private void btnPlayerPlus_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.SetValueSkills(ResourceBinaryReader.GetInt(19564), this.PrimaryGroup, 1, 1);
                this.SetValueSkills(ResourceBinaryReader.GetInt(19576), this.TertiaryGroup, 0, 1);
                this.SetValueSkills(ResourceBinaryReader.GetInt(19588), this.SkillGroup, 0, 0);
                short newValue = 0;
                // The text must parse as a short and be below 20. For example, 19 becomes 20,
                // while 20 and non-numeric text stay unchanged. Whether the new text reaches
                // CurrentStaff at once depends on the UpdateSourceTrigger given to this box's
                // binding in QuickLoadingPage.
                if (short.TryParse(this.ValueTextBox1.Text, out newValue) && newValue < 20)
                {
                    newValue += 1;
                    this.ValueTextBox1.Text = newValue.ToString();
                }

                if (short.TryParse(this.ValueTextBox2.Text, out newValue) && newValue < 20)
                {
                    newValue += 1;
                    this.ValueTextBox2.Text = newValue.ToString();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
            finally
            {
                // Runs in finally, so the grids are redrawn even when a SetValueSkills call threw
                // and only some groups were changed.
                this.RefreshGrids();
            }
        }

        /// <summary>
        /// Mirror of the plus handler. The primary group is stepped by -1, and the tertiary group's
        /// last argument is read as a byte from the resource table instead of the literal 1. Both
        /// value boxes drop by one but never below 1.
        /// </summary>
        private void btnPlayerMinus_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.SetValueSkills(ResourceBinaryReader.GetInt(19620), this.PrimaryGroup, -1, 1);
                this.SetValueSkills(ResourceBinaryReader.GetInt(19632), this.TertiaryGroup, 0, (byte) ResourceBinaryReader.GetInt(19640));
                this.SetValueSkills(ResourceBinaryReader.GetInt(19644), this.SkillGroup, 0, 0);
                short newValue = 0;
                // Only values above 1 are lowered. For example, 2 becomes 1, while 1, 0 and
                // non-numeric text are left as they are.
                if (short.TryParse(this.ValueTextBox1.Text, out newValue) && newValue > 1)
                {
                    newValue -= 1;
                    this.ValueTextBox1.Text = newValue.ToString();
                }

                if (short.TryParse(this.ValueTextBox2.Text, out newValue) && newValue > 1)
                {
                    newValue -= 1;
                    this.ValueTextBox2.Text = newValue.ToString();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
            finally
            {
                this.RefreshGrids();
            }
        }

        /// <summary>
        /// First of the preset handlers, which all share one pattern. The game version picks the
        /// level for the primary and tertiary groups, the skill group gets a fixed level, and both
        /// value boxes get fixed texts. Here the version check yields 19 or 18, the skill group
        /// gets 18, and both boxes read "80".
        /// </summary>
        private void btnPlayerLegend_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                sbyte value;
                // When the season-start game version equals the resource value, the primary and
                // tertiary groups get 19; any other version gets 18.
                if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.GetInt(19684))
                {
                    value = 19;
                }
                else
                {
                    value = 18;
                }

                sbyte value2 = 18;
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19696), this.PrimaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19700), this.TertiaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19704), this.SkillGroup, value2);
                this.ValueTextBox1.Text = "80";
                this.ValueTextBox2.Text = "80";
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
            finally
            {
                // As in the other handlers, the refresh sits in finally so the grids show whatever
                // partial state a failed call left behind.
                this.RefreshGrids();
            }
        }

        /// <summary>
        /// Same pattern one level lower. The version check yields 17 or 16, the skill group gets
        /// 16, and the value boxes are set to "78" and "80".
        /// </summary>
        private void btnPlayerWorldClass_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                sbyte value;

                if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.GetInt(19712))
                {
                    value = 17;
                }
                else
                {
                    value = 16;
                }

                sbyte value2 = 16;
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19728), this.PrimaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19732), this.TertiaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19736), this.SkillGroup, value2);
                this.ValueTextBox1.Text = "78";
                this.ValueTextBox2.Text = "80";
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
            finally
            {
                this.RefreshGrids();
            }
        }

        /// <summary>
        /// The version check yields 15 or 14, the skill group gets 14, and the value boxes are set
        /// to "74" and "80".
        /// </summary>
        private void btnPlayerInternational_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                sbyte value;
                if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.GetInt(19744))
                {
                    value = 15;
                }
                else
                {
                    value = 14;
                }

                sbyte value2 = 14;
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19760), this.PrimaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19764), this.TertiaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19768), this.SkillGroup, value2);
                this.ValueTextBox1.Text = "74";
                this.ValueTextBox2.Text = "80";
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
            finally
            {
                this.RefreshGrids();
            }
        }

        /// <summary>
        /// The version check yields 13 or 12, the skill group gets 12, and the value boxes are set
        /// to "74" and "78".
        /// </summary>
        private void btnPlayerPro_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                sbyte value;
                if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.GetInt(19776))
                {
                    value = 13;
                }
                else
                {
                    value = 12;
                }

                sbyte newValue = 12;
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19792), this.PrimaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19796), this.TertiaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19800), this.SkillGroup, newValue);
                this.ValueTextBox1.Text = "74";
                this.ValueTextBox2.Text = "78";
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
            finally
            {
                this.RefreshGrids();
            }
        }

        /// <summary>
        /// The version check yields 11 or 10, and the skill group gets 10. The first value box is
        /// set to "10" and the second to "80".
        /// </summary>
        private void btnPlayerAverage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                sbyte value;
                if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.GetInt(19808))
                {
                    value = 11;
                }
                else
                {
                    value = 10;
                }

                sbyte newValue = 10;
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19824), this.PrimaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19828), this.TertiaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19832), this.SkillGroup, newValue);
                this.ValueTextBox1.Text = "10";
                this.ValueTextBox2.Text = "80";
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
            finally
            {
                this.RefreshGrids();
            }
        }

        /// <summary>
        /// Here the skill group gets 6 in every case, while the other two groups get 6 or 5
        /// depending on the version. Both value boxes are set to "10".
        /// </summary>
        private void btnPlayerPoor_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                sbyte value;
                if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.GetInt(19840))
                {
                    value = 6;
                }
                else
                {
                    value = 5;
                }

                sbyte newValue = 6;
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19856), this.PrimaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19860), this.TertiaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19864), this.SkillGroup, newValue);
                this.ValueTextBox1.Text = "10";
                this.ValueTextBox2.Text = "10";
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
            finally
            {
                this.RefreshGrids();
            }
        }

        /// <summary>
        /// The version check yields 2 or 1, and the skill group gets 2 regardless of version. The
        /// value boxes are set to "2" and "10".
        /// </summary>
        private void btnPlayerVeryPoor_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                sbyte value;
                if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.GetInt(19872))
                {
                    value = 2;
                }
                else
                {
                    value = 1;
                }

                sbyte newValue = 2;
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19888), this.PrimaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19892), this.TertiaryGroup, value);
                this.SetDefaultValuesSkills(ResourceBinaryReader.GetInt(19896), this.SkillGroup, newValue);
                this.ValueTextBox1.Text = "2";
                this.ValueTextBox2.Text = "10";
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
            finally
            {
                this.RefreshGrids();
            }
        }

        /// <summary>
        /// Redraws the four group grids, including ExtraGroup, which no skill button changes. Each
        /// call's first argument and its boolean flag come from the resource table, the flag being
        /// true when the stored integer is nonzero.
        /// </summary>
        private void RefreshGrids()
        {
            ReflectionHelpers.RefreshGrids(ResourceBinaryReader.GetInt(20252), this.ExtraGroup, ResourceBinaryReader.GetInt(20256) != 0);
            ReflectionHelpers.RefreshGrids(ResourceBinaryReader.GetInt(20260), this.PrimaryGroup, ResourceBinaryReader.GetInt(20264) != 0);
            ReflectionHelpers.RefreshGrids(ResourceBinaryReader.GetInt(20268), this.TertiaryGroup, ResourceBinaryReader.GetInt(20272) != 0);
            ReflectionHelpers.RefreshGrids(ResourceBinaryReader.GetInt(20276), this.SkillGroup, ResourceBinaryReader.GetInt(20280) != 0);
        }

        private void btnFavorites_Changed(object sender, RoutedEventArgs e)
        {
            // The toggle's null state counts as unchecked through GetValueOrDefault, so an
            // indeterminate toggle removes the entry rather than adding it.
            FavoritesManager favorites = FavoritesManager.Instance;
            bool? isChecked = this.FavoritesToggle.IsChecked;
            if (isChecked.GetValueOrDefault())
            {
                // CurrentStaff must be set before the toggle changes, otherwise this throws
                // outside any try block. Add and remove use the same "Staff" key, so both must
                // stay equal for removal to find the entry.
                favorites.AddToFavorites(this.CurrentStaff.ID, "Staff", this.CurrentStaff.GetName());
            }
            else
            {
                favorites.RemoveFromFavorites(this.CurrentStaff.ID, "Staff");
            }
        }

        /// <summary>
        /// While the pointer is over the first name field, its change button is shown. Collapsed on
        /// leave removes the button from layout rather than just hiding it.
        /// </summary>
        private void FirstName_MouseEnter(object sender, MouseEventArgs e)
        {
            this.ChangeFirstNameButton.Visibility = Visibility.Visible;
        }

        private void FirstName_MouseLeave(object sender, MouseEventArgs e)
        {
            this.ChangeFirstNameButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Same hover behaviour for the last name field and its change button.
        /// </summary>
        private void LastName_MouseEnter(object sender, MouseEventArgs e)
        {
            this.ChangeLastNameButton.Visibility = Visibility.Visible;
        }

        private void LastName_MouseLeave(object sender, MouseEventArgs e)
        {
            this.ChangeLastNameButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Same hover behaviour for the common name field and its change button.
        /// </summary>
        private void CommonName_MouseEnter(object sender, MouseEventArgs e)
        {
            this.ChangeCommonNameButton.Visibility = Visibility.Visible;
        }

        private void CommonName_MouseLeave(object sender, MouseEventArgs e)
        {
            this.ChangeCommonNameButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Toggles the frozen state of CurrentStaff when RunWithOptions returns true. The button
        /// label always names the action the next click will take.
        /// </summary>
        private void btnFreeze_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The two option flags are read from the resource table as integers and turned
                // into booleans by comparing them with zero. When the call returns false, nothing
                // changes.
                if ((this.RunWithOptions(ResourceBinaryReader.GetInt(20292) != 0, ResourceBinaryReader.GetInt(20296) != 0) ? 1 : 0) != 0)
                {
                    Freezer freezer = Freezer.GetInstance();
                    // When no freezer instance is available, the click does nothing and the label
                    // is left as it is.
                    if (object.Equals(freezer, null))
                    {
                    }
                    else if ((freezer.IsPlayerFrozen(this.CurrentStaff) ? 1 : 0) == 0)
                    {
                        freezer.FreezePlayer(this.CurrentStaff);
                        this.FreezeButton.Content = StringLocalizer.GetTranslation("UNFREEZE");
                    }
                    else
                    {
                        freezer.UnfreezePlayer(this.CurrentStaff, true);
                        this.FreezeButton.Content = StringLocalizer.GetTranslation("FREEZE");
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including a null CurrentStaff, is swallowed without logging, and
                // the label is reset to "FREEZE" whatever the real frozen state is.
                this.FreezeButton.Content = StringLocalizer.GetTranslation("FREEZE");
            }
        }
        #endregion

        #region Methods

        internal override int TrackId => 950;

        /// <summary>
        /// Shows the staff member at the record (for a player who is also staff, his staff record).
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            try
            {
                // The lookup is given the load context and null. A PlayerStaff is unwrapped to its
                // Staff member before the cast, so the page always edits the staff side of such a
                // pair.
                object found = GameObjectManager.FindObjectByMemoryLocation(ptr, null);
                PlayerStaff playerStaff = found as PlayerStaff;
                // The as-cast gives null rather than throwing when the object is not a Gamer. In
                // that case QuickLoadingPage fails on its first line and logs the error inside its
                // own try.
                this.CurrentStaff = (playerStaff != null ? playerStaff.Staff : found) as Gamer;
                // The nations must be loaded before QuickLoadingPage, which selects the staff
                // member's nation by ID.
                this.LoadNations();
                this.QuickLoadingPage();
            }
            catch (Exception ex)
            {
                // Only the message text is logged here, unlike the handlers that pass a category
                // and the whole exception. This catch covers the lookup and LoadNations, since
                // QuickLoadingPage catches its own errors.
                ErrorLogger.Log(ex.Message);
            }
        }

        /// <summary>
        /// Writes the page into the staff member (the bound boxes, the nation and the three flags) and
        /// him into the game, as he need not be the tab's own record.
        /// </summary>
        public override string Save()
        {
            // With no record loaded, Save writes nothing and returns an empty string instead of
            // the done message.
            if (this.CurrentStaff == null)
                return string.Empty;
            // ApplyChanges runs first so the values held in the bound boxes reach the object
            // before the nation and flags are set on it.
            this.ApplyChanges(this.CurrentStaff);
            Nation nation = this.NationComboBox.SelectedItem as Nation;
            // The nation is replaced only when a Nation is selected. With no selection, or an item
            // of another type, the existing nation is kept.
            if (nation != null)
                this.CurrentStaff.Nation = nation;
            // Comparing with true turns an indeterminate check box into false. The box-to-property
            // pairing matches the reverse assignments at the end of QuickLoadingPage: box 1 is
            // GoingToRetire, box 3 is MembershipInYouthTeam, box 2 is Captain.
            this.CurrentStaff.GoingToRetire = this.FlagCheckBox1.IsChecked == true;
            this.CurrentStaff.MembershipInYouthTeam = this.FlagCheckBox3.IsChecked == true;
            this.CurrentStaff.Captain = this.FlagCheckBox2.IsChecked == true;
            // The object is written to the game before the done message is returned.
            GameObjectManager.WriteObject(this.CurrentStaff);
            return StaffResources.Story_Done;
        }

        private void QuickLoadingPage()
        {
            // An exception at any step ends loading and is logged. Boxes after the failing step
            // keep their previous text and bindings.
            try
            {
                // The three name boxes are filled as plain text rather than bound, so edits to
                // them are not pushed back through a binding.
                this.FirstNameTextBox.Text = this.CurrentStaff.GetFirstName();
                this.LastNameTextBox.Text = this.CurrentStaff.GetLastName();
                this.CommonNameTextBox.Text = this.CurrentStaff.GetCommonName();
                // The caret is placed after the last character so that typing in a name box
                // appends to the loaded text.
                this.FirstNameTextBox.CaretIndex = this.FirstNameTextBox.Text.Length;
                this.LastNameTextBox.CaretIndex = this.LastNameTextBox.Text.Length;
                this.CommonNameTextBox.CaretIndex = this.CommonNameTextBox.Text.Length;
                this.HeightTextBox.Text = this.CurrentStaff.ID.ToString();
                this.NationComboBox.SelectedValue = this.CurrentStaff.GetNationality().ID;
                DateTime dateOfBirth = this.CurrentStaff.DateOfBirth;
                // The birth date is formatted with a format string and a culture name, both read
                // from the string resources. It is display text only, with no binding.
                this.BirthDateTextBox.Text = dateOfBirth.ToString(ResourceStringReader.ReadString(53060),
                                                                  CultureInfo.GetCultureInfo(ResourceStringReader.ReadString(139)));

                // Each BindText call points one box at CurrentStaff, or at one of its attribute
                // groups, by a property path from the string resources. The update trigger comes
                // from the integer resource table, cast to the enum.
                BindText(this.BoundTextBox2, this.CurrentStaff, ResourceStringReader.ReadString(43581), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(19972));
                BindText(this.BoundTextBox1, this.CurrentStaff, ResourceStringReader.ReadString(43616), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(19976));
                BindText(this.BoundTextBox3, this.CurrentStaff, ResourceStringReader.ReadString(43550), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(19980));
                BindText(this.ValueTextBox1, this.CurrentStaff, ResourceStringReader.ReadString(485), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(19984));
                BindText(this.ValueTextBox2, this.CurrentStaff, ResourceStringReader.ReadString(490), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(19988));

                // The difference is cast to byte and shown as plain text. For example, potential
                // 150 and current 120 display "30". The box is not bound, so editing it changes
                // nothing on the record.
                byte difference = (byte) (this.CurrentStaff.PotentialAbility - this.CurrentStaff.CurrentAbility);
                this.ValueTextBox3.Text = difference.ToString();

                // These three boxes were bound a few lines earlier. SetBinding replaces the
                // earlier binding, so the trigger read here is the one in effect.
                BindText(this.BoundTextBox2, this.CurrentStaff, ResourceStringReader.ReadString(43581), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(19992));
                BindText(this.BoundTextBox1, this.CurrentStaff, ResourceStringReader.ReadString(43616), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(19996));
                BindText(this.BoundTextBox3, this.CurrentStaff, ResourceStringReader.ReadString(43550), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20000));
                BindText(this.PositiveOnlyTextBox1, this.CurrentStaff, ResourceStringReader.ReadString(421), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20004));
                BindText(this.PositiveOnlyTextBox2, this.CurrentStaff, ResourceStringReader.ReadString(436), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20008));
                BindText(this.PositiveOnlyTextBox3, this.CurrentStaff, ResourceStringReader.ReadString(453), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20012));
                BindText(this.PositiveOnlyTextBox4, this.CurrentStaff, ResourceStringReader.ReadString(468), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20016));

                // This block binds to the PersonalAttributes object, so each path resolves on that
                // object rather than on CurrentStaff.
                BindText(this.HighlightTextBox18, this.CurrentStaff.PersonalAttributes, ResourceStringReader.ReadString(77678), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20020));
                BindText(this.HighlightTextBox19, this.CurrentStaff.PersonalAttributes, ResourceStringReader.ReadString(77697), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20024));
                BindText(this.HighlightTextBox20, this.CurrentStaff.PersonalAttributes, ResourceStringReader.ReadString(77716), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20028));
                BindText(this.HighlightTextBox27, this.CurrentStaff.PersonalAttributes, ResourceStringReader.ReadString(77731), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20032));
                BindText(this.HighlightTextBox25, this.CurrentStaff.PersonalAttributes, ResourceStringReader.ReadString(77760), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20036));
                BindText(this.HighlightTextBox21, this.CurrentStaff.PersonalAttributes, ResourceStringReader.ReadString(77787), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20040));
                BindText(this.HighlightTextBox22, this.CurrentStaff.PersonalAttributes, ResourceStringReader.ReadString(42081), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20044));
                BindText(this.HighlightTextBox23, this.CurrentStaff.PersonalAttributes, ResourceStringReader.ReadString(77800), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20048));
                BindText(this.HighlightTextBox24, this.CurrentStaff.PersonalAttributes, ResourceStringReader.ReadString(77817), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20052));
                BindText(this.HighlightTextBox26, this.CurrentStaff.PersonalAttributes, ResourceStringReader.ReadString(77836), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20056));

                // This block binds to the KnowledgeAttributes group.
                BindText(this.HighlightTextBox11, this.CurrentStaff.KnowledgeAttributes, ResourceStringReader.ReadString(77879), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20060));
                BindText(this.HighlightTextBox12, this.CurrentStaff.KnowledgeAttributes, ResourceStringReader.ReadString(77910), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20064));
                BindText(this.HighlightTextBox13, this.CurrentStaff.KnowledgeAttributes, ResourceStringReader.ReadString(77947), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20068));
                BindText(this.HighlightTextBox14, this.CurrentStaff.KnowledgeAttributes, ResourceStringReader.ReadString(77986), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20072));
                BindText(this.HighlightTextBox15, this.CurrentStaff.KnowledgeAttributes, ResourceStringReader.ReadString(78021), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20076));
                BindText(this.HighlightTextBox16, this.CurrentStaff.KnowledgeAttributes, ResourceStringReader.ReadString(78052), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20080));
                BindText(this.HighlightTextBox17, this.CurrentStaff.KnowledgeAttributes, ResourceStringReader.ReadString(78085), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20084));

                // This block binds to the CoachingAttributes group.
                BindText(this.HighlightTextBox1, this.CurrentStaff.CoachingAttributes, ResourceStringReader.ReadString(78112), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20088));
                BindText(this.HighlightTextBox2, this.CurrentStaff.CoachingAttributes, ResourceStringReader.ReadString(78145), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20092));
                BindText(this.HighlightTextBox3, this.CurrentStaff.CoachingAttributes, ResourceStringReader.ReadString(78156), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20096));
                BindText(this.HighlightTextBox7, this.CurrentStaff.CoachingAttributes, ResourceStringReader.ReadString(78181), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20100));
                BindText(this.HighlightTextBox4, this.CurrentStaff.CoachingAttributes, ResourceStringReader.ReadString(32006), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20104));
                BindText(this.HighlightTextBox5, this.CurrentStaff.CoachingAttributes, ResourceStringReader.ReadString(78214), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20108));
                BindText(this.HighlightTextBox6, this.CurrentStaff.CoachingAttributes, ResourceStringReader.ReadString(78227), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20112));
                BindText(this.HighlightTextBox10, this.CurrentStaff.CoachingAttributes, ResourceStringReader.ReadString(31963), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20116));
                BindText(this.HighlightTextBox9, this.CurrentStaff.CoachingAttributes, ResourceStringReader.ReadString(78238), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20120));
                BindText(this.HighlightTextBox8, this.CurrentStaff.CoachingAttributes, ResourceStringReader.ReadString(78283), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20124));

                // This block binds to the MentalAttributes group, except for HighlightTextBox32,
                // which uses PersonalAttributes with the same path as HighlightTextBox25.
                BindText(this.HighlightTextBox28, this.CurrentStaff.MentalAttributes, ResourceStringReader.ReadString(78320), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20128));
                BindText(this.HighlightTextBox29, this.CurrentStaff.MentalAttributes, ResourceStringReader.ReadString(78347), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20132));
                BindText(this.HighlightTextBox30, this.CurrentStaff.MentalAttributes, ResourceStringReader.ReadString(78388), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20136));
                BindText(this.HighlightTextBox31, this.CurrentStaff.MentalAttributes, ResourceStringReader.ReadString(78433), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20140));
                BindText(this.HighlightTextBox32, this.CurrentStaff.PersonalAttributes, ResourceStringReader.ReadString(77760), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20144));
                BindText(this.HighlightTextBox33, this.CurrentStaff.MentalAttributes, ResourceStringReader.ReadString(78468), (UpdateSourceTrigger) ResourceBinaryReader.GetInt(20148));

                // The flags are copied, not bound, so Save must read the check boxes back
                // explicitly.
                this.FlagCheckBox1.IsChecked = new bool?(this.CurrentStaff.GoingToRetire);
                this.FlagCheckBox3.IsChecked = new bool?(this.CurrentStaff.MembershipInYouthTeam);
                this.FlagCheckBox2.IsChecked = new bool?(this.CurrentStaff.Captain);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ErrorCategories.Gui, ex);
            }
        }

        /// <summary>
        /// Gives the box its own DataContext so the relative path resolves against source. It then
        /// attaches a new Binding to Text; because TextBox.Text binds two-way by default, edits
        /// flow back to source when the trigger fires.
        /// </summary>
        private static void BindText(TextBox box, object source, string path, UpdateSourceTrigger trigger)
        {
            box.DataContext = source;
            Binding binding = new Binding(path);
            binding.UpdateSourceTrigger = trigger;
            // SetBinding replaces any binding already on Text, so calling this twice for one box
            // leaves only the second path and trigger in effect.
            box.SetBinding(TextBox.TextProperty, binding);
        }
        #endregion
    }
}
