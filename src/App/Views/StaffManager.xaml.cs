/*
 * Code-behind for a WPF editor view that exposes its named controls as fields and makes itself the
 * data context of its own bindings. Three click handlers change the same eight group boxes
 * together, one raising them by a step, one lowering them, and one setting fixed values. Each
 * handler also updates two text boxes directly. It passes integers read through
 * ResourceBinaryReader to the helper methods and logs any exception by its message. It calls
 * ApplyGroupStates in a finally block, so that refresh runs after every click even when an earlier
 * step throws.
 */
using System;
using Norvatec.Framework.GameObjects;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;

namespace App.Views
{
    internal sealed partial class FormBindings : EditorControlBase
    {
        public Norvatec.Framework.GameObjects.Staff CurrentStaff;
        private bool UseAlternateLayout = false;

        private ICommand _increaseAttributesCommand;
        private ICommand _decreaseAttributesCommand;

        /// <summary>
        /// Named elements of the view; the handlers reach the group boxes and text boxes through
        /// these fields, so they must already be assigned by InitializeComponent before any click
        /// arrives.
        /// </summary>
        internal FormBindings RootPage;
        internal Grid MainGrid;
        internal GroupBox NameGroup;
        internal Grid DetailGrid;
        internal TextBox AttributeBox01;
        internal Button ActionButton01;
        internal Label AttributeLabel1;
        internal Grid SummaryGrid;
        internal Button ActionButton02;
        internal TextBox AttributeBox02;
        internal Label AttributeLabel2;
        internal Grid FooterGrid;
        internal Button ActionButton03;
        internal TextBox AttributeBox03;
        internal Label AttributeLabel3;
        internal Label AttributeLabel4;
        internal ComboBox NationComboBox;
        internal Label AttributeLabel5;
        internal Label AttributeLabel6;
        internal Label AttributeLabel7;
        internal TextBox AttributeBox04;
        internal TextBox AttributeBox05;
        internal TextBox AttributeBox06;
        internal TextBox AttributeBox07;
        internal TextBox AttributeBox08;
        internal TextBox AttributeBox09;
        internal ComboBox SelectorBox2;
        internal ComboBox QualificationsComboBox;
        internal GroupBox AddressGroup;
        internal TextBox AttributeBox10;
        internal TextBox AttributeBox11;
        internal TextBox AttributeBox12;
        internal TextBox AttributeBox13;
        internal TextBox AttributeBox14;
        internal TextBox AttributeBox15;
        internal TextBox AttributeBox16;
        internal TextBox AttributeBox17;
        internal TextBox AttributeBox18;
        internal TextBox AttributeBox19;
        internal TextBox AttributeBox20;
        internal TextBox AttributeBox21;
        internal GroupBox EmailGroup;
        internal TextBox AttributeBox22;
        internal TextBox AttributeBox23;
        internal TextBox AttributeBox24;
        internal TextBox AttributeBox25;
        internal TextBox AttributeBox26;
        internal TextBox AttributeBox27;
        internal TextBox AttributeBox28;
        internal GroupBox BonusGroup;
        internal TextBox AttributeBox29;
        internal TextBox AttributeBox30;
        internal TextBox AttributeBox31;
        internal TextBox AttributeBox32;
        internal TextBox AttributeBox33;
        internal TextBox AttributeBox34;
        internal TextBox AttributeBox35;
        internal TextBox AttributeBox36;
        internal TextBox AttributeBox37;
        internal TextBox AttributeBox38;
        internal TextBox AttributeBox39;
        internal TextBox AttributeBox40;
        internal TextBox AttributeBox41;
        internal TextBox AttributeBox42;
        internal GroupBox ContactGroup;
        internal TextBox AttributeBox43;
        internal TextBox AttributeBox44;
        internal TextBox AttributeBox45;
        internal GroupBox ExtrasGroup;
        internal TextBox AttributeBox46;
        internal TextBox AttributeBox47;
        internal TextBox AttributeBox48;
        internal GroupBox PlayerSlotGroup;
        internal TextBox AttributeBox49;
        internal TextBox AttributeBox50;
        internal TextBox AttributeBox51;
        internal TextBox AttributeBox52;
        internal TextBox AttributeBox53;
        internal TextBox AttributeBox54;
        internal TextBox AttributeBox55;
        internal TextBox AttributeBox56;
        internal TextBox AttributeBox57;
        internal TextBox AttributeBox58;
        internal TextBox AttributeBox59;
        internal TextBox AttributeBox60;
        internal TextBox AttributeBox61;
        internal TextBox AttributeBox62;
        internal GroupBox RankGroup;
        internal TextBox AttributeBox63;
        internal TextBox AttributeBox64;
        internal TextBox AttributeBox65;
        internal TextBox AttributeBox66;
        internal TextBox AttributeBox67;
        internal TextBox AttributeBox68;
        internal TextBox AttributeBox69;
        internal TextBox AttributeBox70;
        internal GroupBox LevelGroup;
        internal TextBox AttributeBox71;
        internal TextBox AttributeBox72;
        internal TextBox AttributeBox73;
        internal TextBox AttributeBox74;
        internal GroupBox CertificatesGroup;
        internal TextBox AttributeBox75;
        internal TextBox AttributeBox76;
        internal TextBox AttributeBox77;
        internal TextBox AttributeBox78;
        internal TextBox AttributeBox79;
        internal TextBox AttributeBox80;
        internal TextBox AttributeBox81;
        internal TextBox AttributeBox82;
        internal GroupBox ExperienceGroup;
        internal TextBox AttributeBox83;
        internal TextBox AttributeBox84;
        internal TextBox AttributeBox85;
        internal TextBox AttributeBox86;
        internal GroupBox AvailabilityGroup;
        internal TextBox AttributeBox87;
        internal TextBox AttributeBox88;
        internal TextBox AttributeBox89;
        internal Button ActionButton04;
        internal Button ActionButton05;
        internal Button ActionButton06;
        internal Button ActionButton07;
        internal Button ActionButton08;
        internal Button ActionButton09;
        internal Button ActionButton10;
        internal Button ActionButton11;
        internal Button ActionButton12;
        internal Button ActionButton13;
        internal Button ActionButton14;
        internal Button ActionButton15;
        internal ToggleButton FavoritesToggle;

        /// <summary>
        /// Builds the visual tree first and only then sets the data context, so markup bindings
        /// without an explicit source resolve against this control instance.
        /// </summary>
        public FormBindings()
        {
            this.InitializeComponent();
            DataContext = this;
        }


        private void button1_Click(object sender, RoutedEventArgs e)
        {
        }
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
      
        }

        /// <summary>
        /// Raises the eight groups by one step and adds 10 to each of two numeric text boxes; the
        /// order is all eight group calls first, then the two boxes.
        /// </summary>
        private void btnPlayerPlus_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Every call here passes the same step +1 and the same 20, and differs only in the
                // group box and in the integer read as its first argument; the minus handler reads
                // its first arguments at different offsets.
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36264), PlayerSlotGroup, 1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36276), BonusGroup, 1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36288), CertificatesGroup, 1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36300), ExperienceGroup, 1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36312), LevelGroup, 1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36324), RankGroup, 1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36336), EmailGroup, 1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36348), AvailabilityGroup, 1, 20);

                short jobTypeValue = 2;
                // Each box is changed only when its text parses as a short; empty text, letters or
                // a value outside the short range make TryParse fail and leave the box as it was.
                if(short.TryParse(AttributeBox46.Text, out jobTypeValue))
                {
                    // Below 196 the value grows by 10 and is written back, so 150 becomes 160 and
                    // 195 becomes 205; at 196 or above the box is left unchanged.
                    if (jobTypeValue < 196)
                    {
                        jobTypeValue = (short)(jobTypeValue + 10);
                        AttributeBox46.Text = jobTypeValue.ToString();
                    }
                }

                short jobTypeValue1 = 2;
                // The same rule as the box above, applied on its own, so one box can change while
                // the other does not.
                if (short.TryParse(AttributeBox47.Text, out jobTypeValue1))
                {
                    if (jobTypeValue1 < 196)
                    {
                        jobTypeValue1 = (short)(jobTypeValue1 + 10);
                        AttributeBox47.Text = jobTypeValue1.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged and the exception is swallowed, so a failure part way
                // through keeps the changes already made to earlier groups or boxes.
                ErrorLogger.Log(ex.Message);
            }
            finally
            {
                // This runs on success and on failure alike, after whatever group and box changes
                // completed.
                ApplyGroupStates();
            }
        }

        /// <summary>
        /// Mirror of the plus handler: the same eight groups in the same order with step -1, then
        /// subtracts 10 from the same two text boxes.
        /// </summary>
        private void btnPlayerMinus_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern as the plus handler, with -1 as the step and the same 20.
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36380), PlayerSlotGroup, -1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36392), BonusGroup, -1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36404), CertificatesGroup, -1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36416), ExperienceGroup, -1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36428), LevelGroup, -1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36440), RankGroup, -1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36452), EmailGroup, -1, 20);
                _LibManage_ControlAttribute(ResourceBinaryReader.ReadInt32(36464), AvailabilityGroup, -1, 20);

                short jobTypeValue = 2;
                if (short.TryParse(AttributeBox46.Text, out jobTypeValue))
                {
                    // The lower guard only requires a positive value, so 30 becomes 20 and 5
                    // becomes -5; zero or a negative value leaves the box unchanged.
                    if (jobTypeValue > 0) 
                    {
                        jobTypeValue = (short)(jobTypeValue - 10);
                        AttributeBox46.Text = jobTypeValue.ToString();
                    }
                }
                short jobTypeValue1 = 2;
                if (short.TryParse(AttributeBox47.Text, out jobTypeValue1))
                {
                    // Same guard and step as the box above, checked on its own.
                    if (jobTypeValue1 > 0)
                    {
                        jobTypeValue1 = (short)(jobTypeValue1 - 10); 
                        AttributeBox47.Text = jobTypeValue1.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the plus handler, only the message is logged and the changes made before
                // the failure stay in place.
                ErrorLogger.Log(ex.Message);
            }
            finally
            {
                // Runs whether or not the changes above completed.
                ApplyGroupStates();
            }
        }


        /// <summary>
        /// Sets the eight groups to fixed values instead of stepping them: four groups get
        /// LegendValue and four get OnValue, and both text boxes are overwritten with the same
        /// string read through ResourceStringReader.
        /// </summary>
        private void btnPlayerLegend_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The 10 is always replaced by one of the two branches below before use, so only
                // LegendValue's 20 is passed to the helper unchanged.
                var OnValue = (sbyte)10;
                var LegendValue = (sbyte)20;

                // OnValue depends on whether the game version equals the integer read at this
                // offset; each branch reads its value from a different offset.
                if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(36504))
                {
                    // The cast to sbyte keeps only the low eight bits of the integer in the
                    // default unchecked context, so a read value above 127 arrives as a negative
                    // number.
                    OnValue = (sbyte)ResourceBinaryReader.ReadInt32(36508);
                }
                else
                {
                    OnValue = (sbyte)ResourceBinaryReader.ReadInt32(36512);
                }

                // The order of groups here differs from the plus and minus handlers. Experience,
                // Level, Rank, Email and Availability get LegendValue, and Bonus, Certificates and
                // PlayerSlot get OnValue.
                _SetAttributeValue(ResourceBinaryReader.ReadInt32(36516), ExperienceGroup, LegendValue);
                _SetAttributeValue(ResourceBinaryReader.ReadInt32(36520), BonusGroup, OnValue);
                _SetAttributeValue(ResourceBinaryReader.ReadInt32(36524), CertificatesGroup, OnValue);
                _SetAttributeValue(ResourceBinaryReader.ReadInt32(36528), LevelGroup, LegendValue);
                _SetAttributeValue(ResourceBinaryReader.ReadInt32(36532), RankGroup, LegendValue);
                _SetAttributeValue(ResourceBinaryReader.ReadInt32(36536), EmailGroup, LegendValue);
                _SetAttributeValue(ResourceBinaryReader.ReadInt32(36540), PlayerSlotGroup, OnValue);
                _SetAttributeValue(ResourceBinaryReader.ReadInt32(36544), AvailabilityGroup, LegendValue);

                // Both boxes receive the same resource string, so they hold identical text
                // afterwards, unlike the step handlers, which change each box according to its own
                // value.
                AttributeBox46.Text = ResourceStringReader.ReadString(77146);
                AttributeBox47.Text = ResourceStringReader.ReadString(77146);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex.Message);
            }
            finally
            {
                // As in the other handlers, this refresh runs whether or not the assignments above
                // completed.
                ApplyGroupStates();
            }
        }
    }
}
