/*
 * Handles five buttons on the character creation page, each of which changes six attribute groups
 * and several text boxes in one click. Every number and string these handlers use is read at run
 * time from fixed offsets through ResourceBinaryReader.ReadInt32 and
 * ResourceStringReader.ReadString. That includes group arguments, bounds, step sizes and display
 * values, so changing the behaviour means changing the resource data rather than this code. Each
 * handler acts only when isDataValid returns true, logs the message of any exception through
 * ErrorLogger, and always ends with UpdateAttributeVisibility in a finally block. The plus and
 * minus handlers step the existing values, while the three preset handlers overwrite them with a
 * pair of values chosen by game version.
 */
namespace App.Views
{
    using System;
    using System.Windows;

    internal sealed partial class CharacterCreationPage : EditorControlBase
    {
        /// <summary>
        /// Steps all six groups through updatePlayerItemsState, then raises the numbers in
        /// NameTextBox and AgeTextBox by a stored step while they are below a stored bound.
        /// </summary>
        private void btnPlayerPlus_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // When validation fails, nothing below runs, but the finally block still refreshes
                // visibility.
                if (isDataValid())
                {
                    bool check;
                    // Each call passes an int, the group, an SByte and a flag, read from three
                    // consecutive 4-byte offsets. The SByte cast keeps only the low 8 bits, and
                    // the flag is true for any nonzero stored value. Groups are updated in this
                    // fixed order, so an exception in one call leaves earlier groups changed and
                    // later ones untouched.
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24360), GroupOne, (SByte)ResourceBinaryReader.ReadInt32(24364), ResourceBinaryReader.ReadInt32(24368) != 0);
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24372), GameKeyAttributesGroup, (SByte)ResourceBinaryReader.ReadInt32(24376), ResourceBinaryReader.ReadInt32(24380) != 0);
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24384), CombatAttributesGroup, (SByte)ResourceBinaryReader.ReadInt32(24388), ResourceBinaryReader.ReadInt32(24392) != 0);
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24396), GroupFour, (SByte)ResourceBinaryReader.ReadInt32(24400), ResourceBinaryReader.ReadInt32(24404) != 0);
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24408), DietGroup, (SByte)ResourceBinaryReader.ReadInt32(24412), ResourceBinaryReader.ReadInt32(24416) != 0);
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24420), CraftAttributesGroup, (SByte)ResourceBinaryReader.ReadInt32(24424), ResourceBinaryReader.ReadInt32(24428) != 0);
                    // This starting value is replaced by the TryParse below, which writes 0 on
                    // failure, and i is read only where the parse succeeded.
                    Int16 i = (Int16)ResourceBinaryReader.ReadInt32(24432);
                    // Text that is empty, non-numeric or outside -32768..32767 fails to parse, and
                    // the box is left unchanged.
                    check = Int16.TryParse(NameTextBox.Text, out i);
                    if (check)
                    {
                        // The bound is checked before adding. For example, text 7 with a stored
                        // bound above 7 becomes 7 plus the stored step, while text at or above the
                        // bound stays as it is.
                        if (i < ResourceBinaryReader.ReadInt32(24436))
                        {
                            // The sum is computed as an int and cast back to Int16, which in the
                            // default unchecked context wraps rather than throws if it passes
                            // 32767.
                            i = (Int16)(i + ResourceBinaryReader.ReadInt32(24440));
                            NameTextBox.Text = Convert.ToString(i);
                        }
                    }
                    // Reuses i and check for the age box, which is handled on its own, so a failed
                    // name parse does not skip this step.
                    check = Int16.TryParse(AgeTextBox.Text, out i);
                    if (check)
                    {
                        if (i < ResourceBinaryReader.ReadInt32(24444))
                        {
                            i = (Int16)(i + ResourceBinaryReader.ReadInt32(24448));
                            AgeTextBox.Text = Convert.ToString(i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message goes to the logger, so the stack trace is not recorded, and the
                // exception is not rethrown.
                ErrorInfo result = ErrorLogger.Log(ex.Message);
            }
            finally
            {
                // Runs on every exit path, including invalid data and a caught exception, so
                // visibility always reflects whatever changes were made before the exit.
                UpdateAttributeVisibility();
            }
        }
        /// <summary>
        /// Mirrors the plus handler with its own block of offsets: the groups get their own stored
        /// arguments, and the two text boxes are lowered by a stored step while above a stored
        /// lower bound.
        /// </summary>
        private void btnPlayerMinus_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (isDataValid())
                {
                    bool check;
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24452), GroupOne, (SByte)ResourceBinaryReader.ReadInt32(24456), ResourceBinaryReader.ReadInt32(24460) != 0);
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24464), GameKeyAttributesGroup, (SByte)ResourceBinaryReader.ReadInt32(24468), ResourceBinaryReader.ReadInt32(24472) != 0);
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24476), CombatAttributesGroup, (SByte)ResourceBinaryReader.ReadInt32(24480), ResourceBinaryReader.ReadInt32(24484) != 0);
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24488), GroupFour, (SByte)ResourceBinaryReader.ReadInt32(24492), ResourceBinaryReader.ReadInt32(24496) != 0);
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24500), DietGroup, (SByte)ResourceBinaryReader.ReadInt32(24504), ResourceBinaryReader.ReadInt32(24508) != 0);
                    updatePlayerItemsState(ResourceBinaryReader.ReadInt32(24512), CraftAttributesGroup, (SByte)ResourceBinaryReader.ReadInt32(24516), ResourceBinaryReader.ReadInt32(24520) != 0);
                    Int16 i = (Int16)ResourceBinaryReader.ReadInt32(24524);
                    check = Int16.TryParse(NameTextBox.Text, out i);
                    if (check)
                    {
                        // Text at or below the bound is left as it is. For example, 7 with a
                        // stored bound below 7 becomes 7 minus the stored step.
                        if (i > ResourceBinaryReader.ReadInt32(24528))
                        {
                            // The difference is cast back to Int16, which wraps below -32768 in
                            // the default unchecked context.
                            i = (Int16)(i - ResourceBinaryReader.ReadInt32(24532));
                            NameTextBox.Text = Convert.ToString(i);
                        }
                    }
                    check = Int16.TryParse(AgeTextBox.Text, out i);
                    if (check)
                    {
                        if (i > ResourceBinaryReader.ReadInt32(24536))
                        {
                            i = (Int16)(i - ResourceBinaryReader.ReadInt32(24540));
                            AgeTextBox.Text = Convert.ToString(i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is logged and swallowed, then the finally block
                // runs.
                ErrorLogger.Log(ex.Message);
            }
            finally
            {
                UpdateAttributeVisibility();
            }
        }
        /// <summary>
        /// Applies a preset by picking an SByte pair (i, j) by game version and sending i to all
        /// six groups through updatePlayerItemsVisibility. It then writes j into the three result
        /// boxes and fills the legend, name and age boxes with stored strings.
        /// </summary>
        private void btnPlayerLegend_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (isDataValid())
                {
                    SByte i;
                    SByte j;
                    // Only an exact match with the stored version value selects the first pair,
                    // and every other version falls to the else branch.
                    if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(24552))
                    {
                        i = (SByte)ResourceBinaryReader.ReadInt32(24556);
                        j = (SByte)ResourceBinaryReader.ReadInt32(24560);
                    }
                    else
                    {
                        i = (SByte)ResourceBinaryReader.ReadInt32(24564);
                        j = (SByte)ResourceBinaryReader.ReadInt32(24568);
                    }
                    // The same i goes to every group, while the first int argument and the flag
                    // differ per group, each read from its own offset.
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24572), GroupOne, i, ResourceBinaryReader.ReadInt32(24576) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24580), GameKeyAttributesGroup, i, ResourceBinaryReader.ReadInt32(24584) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24588), CombatAttributesGroup, i, ResourceBinaryReader.ReadInt32(24592) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24596), GroupFour, i, ResourceBinaryReader.ReadInt32(24600) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24604), DietGroup, i, ResourceBinaryReader.ReadInt32(24608) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24612), CraftAttributesGroup, i, ResourceBinaryReader.ReadInt32(24616) != 0);
                    // j is written as decimal text, so a stored value wrapped by the SByte cast
                    // shows as a negative number.
                    ResultTextThree.Text = Convert.ToString(j);
                    ResultTextTwo.Text = Convert.ToString(j);
                    ResultTextOne.Text = Convert.ToString(j);
                    // All three legend boxes receive the same string resource.
                    LegendTextOne.Text = ResourceStringReader.ReadString(19101);
                    LegendTextTwo.Text = ResourceStringReader.ReadString(19101);
                    LegendTextThree.Text = ResourceStringReader.ReadString(19101);
                    // Name and age both receive one and the same string resource, replacing
                    // whatever was typed there.
                    NameTextBox.Text = ResourceStringReader.ReadString(77146);
                    AgeTextBox.Text = ResourceStringReader.ReadString(77146);
                }
            }
            catch (Exception ex)
            {
                ErrorInfo result = ErrorLogger.Log(ex.Message);
            }
            finally
            {
                UpdateAttributeVisibility();
            }
        }
        /// <summary>
        /// Follows the same preset flow as the legend handler with its own offsets, but it leaves
        /// the legend boxes alone and gives name and age different strings.
        /// </summary>
        private void btnPlayerInternational_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (isDataValid())
                {
                    SByte i;
                    SByte j;
                    // The version test again decides between two stored pairs, and any version
                    // that does not match uses the else pair.
                    if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(24728))
                    {
                        i = (SByte)ResourceBinaryReader.ReadInt32(24732);
                        j = (SByte)ResourceBinaryReader.ReadInt32(24736);
                    }
                    else
                    {
                        i = (SByte)ResourceBinaryReader.ReadInt32(24740);
                        j = (SByte)ResourceBinaryReader.ReadInt32(24744);
                    }
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24748), GroupOne, i, ResourceBinaryReader.ReadInt32(24752) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24756), GameKeyAttributesGroup, i, ResourceBinaryReader.ReadInt32(24760) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24764), CombatAttributesGroup, i, ResourceBinaryReader.ReadInt32(24768) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24772), GroupFour, i, ResourceBinaryReader.ReadInt32(24776) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24780), DietGroup, i, ResourceBinaryReader.ReadInt32(24784) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24788), CraftAttributesGroup, i, ResourceBinaryReader.ReadInt32(24792) != 0);
                    ResultTextTwo.Text = Convert.ToString(j);
                    ResultTextOne.Text = Convert.ToString(j);
                    ResultTextThree.Text = Convert.ToString(j);
                    // Name and age are filled from two separate string resources.
                    NameTextBox.Text = ResourceStringReader.ReadString(77167);
                    AgeTextBox.Text = ResourceStringReader.ReadString(77174);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex.Message);
            }
            finally
            {
                UpdateAttributeVisibility();
            }
        }
        /// <summary>
        /// Follows the same preset flow again with its own offsets, and it also writes j to
        /// AverageTextOne.
        /// </summary>
        private void btnPlayerAverage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (isDataValid())
                {
                    SByte i;
                    SByte j;
                    if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(24904))
                    {
                        i = (SByte)ResourceBinaryReader.ReadInt32(24908);
                        j = (SByte)ResourceBinaryReader.ReadInt32(24912);
                    }
                    else
                    {
                        i = (SByte)ResourceBinaryReader.ReadInt32(24916);
                        j = (SByte)ResourceBinaryReader.ReadInt32(24920);
                    }
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24924), GroupOne, i, ResourceBinaryReader.ReadInt32(24928) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24932), GameKeyAttributesGroup, i, ResourceBinaryReader.ReadInt32(24936) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24940), CombatAttributesGroup, i, ResourceBinaryReader.ReadInt32(24944) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24948), GroupFour, i, ResourceBinaryReader.ReadInt32(24952) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24956), DietGroup, i, ResourceBinaryReader.ReadInt32(24960) != 0);
                    updatePlayerItemsVisibility(ResourceBinaryReader.ReadInt32(24964), CraftAttributesGroup, i, ResourceBinaryReader.ReadInt32(24968) != 0);
                    ResultTextTwo.Text = Convert.ToString(j);
                    ResultTextOne.Text = Convert.ToString(j);
                    // Within this file, only this handler sets AverageTextOne, so the other
                    // presets leave it with its previous text.
                    AverageTextOne.Text = Convert.ToString(j);
                    ResultTextThree.Text = Convert.ToString(j);
                    // These texts come from string resources, so the plus and minus handlers can
                    // step them afterwards only if the strings parse as Int16.
                    NameTextBox.Text = ResourceStringReader.ReadString(19337);
                    AgeTextBox.Text = ResourceStringReader.ReadString(77195);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex.Message);
            }
            finally
            {
                // As in the other handlers, visibility is refreshed even when validation fails or
                // an exception was logged.
                UpdateAttributeVisibility();
            }
        }
    }
}
