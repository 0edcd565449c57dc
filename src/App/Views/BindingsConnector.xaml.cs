/*
 * A WPF editor control whose button handlers rewrite seven attribute group boxes and two skill
 * text boxes. Every amount, bound and step is read at run time through
 * ResourceBinaryReader.ReadInt32, and the skill texts come from ResourceStringReader.ReadString,
 * so the handlers hold no literal values of their own. The plus and minus handlers pass each group
 * to the four-argument PlusMinusLegend and then step the skill boxes within bounds. The legend and
 * world-class handlers pass the same seven groups to the three-argument PlusMinusLegend, with a
 * level chosen partly by Assets.SeasonStart.GameVersion, and overwrite the skill boxes with fixed
 * strings. Page_Unloaded copies PlayerStaffCache.Value into selectedPlayer.
 */
using System;
using System.Windows;

namespace App.Views {

    internal sealed partial class BindingsConnector : EditorControlBase {

        /// <summary>
        /// Holds the value PlayerStaffCache.Value had when Page_Unloaded last ran; nothing else in
        /// this class assigns it.
        /// </summary>
        public Norvatec.Framework.GameObjects.PlayerStaff selectedPlayer;

        internal BindingsConnector parentPage;
        internal System.Windows.Controls.Grid RootGrid;
        internal System.Windows.Controls.GroupBox FirstNameGroup;
        internal System.Windows.Controls.Grid InnerGrid1;
        internal System.Windows.Controls.TextBox FirstNameBox;
        internal System.Windows.Controls.Button ButtonPlus1;
        internal System.Windows.Controls.Label LabelValue1;
        internal System.Windows.Controls.Grid InnerGrid2;
        internal System.Windows.Controls.Button ButtonMinus1;
        internal System.Windows.Controls.TextBox LastNameBox;
        internal System.Windows.Controls.Label LabelValue2;
        internal System.Windows.Controls.Grid InnerGrid3;
        internal System.Windows.Controls.Button ButtonPlus2;
        internal System.Windows.Controls.TextBox CommonNameBox;
        internal System.Windows.Controls.Label LabelValue3;
        internal System.Windows.Controls.Label LabelValue4;
        internal System.Windows.Controls.ComboBox ComboBoxLegend;
        internal System.Windows.Controls.Label LabelValue5;
        internal System.Windows.Controls.Label LabelValue6;
        internal System.Windows.Controls.Label LabelValue7;
        internal System.Windows.Controls.TextBox TextBoxValue4;
        internal System.Windows.Controls.TextBox TextBoxValue5;
        internal System.Windows.Controls.TextBox TextBoxValue6;
        internal System.Windows.Controls.TextBox TextBoxValue7;
        internal System.Windows.Controls.TextBox BirthDateBox;
        internal System.Windows.Controls.GroupBox CommonNameGroup;
        internal System.Windows.Controls.TextBox TextBoxValue9;
        internal System.Windows.Controls.TextBox TextBoxValue10;
        internal System.Windows.Controls.TextBox TextBoxValue11;
        internal System.Windows.Controls.TextBox TextBoxValue12;
        internal System.Windows.Controls.TextBox TextBoxValue13;
        internal System.Windows.Controls.TextBox TextBoxValue14;
        internal System.Windows.Controls.TextBox TextBoxValue15;
        internal System.Windows.Controls.GroupBox BirthDateGroup;
        internal System.Windows.Controls.TextBox TextBoxSkillA;
        internal System.Windows.Controls.TextBox TextBoxSkillB;
        internal System.Windows.Controls.TextBox TextBoxValue16;
        internal System.Windows.Controls.GroupBox GroupBoxAttributes4;
        internal System.Windows.Controls.TextBox TextBoxValue17;
        internal System.Windows.Controls.TextBox TextBoxValue18;
        internal System.Windows.Controls.TextBox TextBoxValue19;
        internal System.Windows.Controls.TextBox TextBoxValue20;
        internal System.Windows.Controls.TextBox TextBoxValue21;
        internal System.Windows.Controls.TextBox TextBoxValue22;
        internal System.Windows.Controls.TextBox TextBoxValue23;
        internal System.Windows.Controls.TextBox TextBoxValue24;
        internal System.Windows.Controls.TextBox TextBoxValue25;
        internal System.Windows.Controls.TextBox TextBoxValue26;
        internal System.Windows.Controls.GroupBox GroupBoxAttributes5;
        internal System.Windows.Controls.TextBox TextBoxValue27;
        internal System.Windows.Controls.TextBox TextBoxValue28;
        internal System.Windows.Controls.TextBox TextBoxValue29;
        internal System.Windows.Controls.TextBox TextBoxValue30;
        internal System.Windows.Controls.GroupBox AddressGroup;
        internal System.Windows.Controls.TextBox TextBoxValue31;
        internal System.Windows.Controls.TextBox TextBoxValue32;
        internal System.Windows.Controls.TextBox TextBoxValue33;
        internal System.Windows.Controls.GroupBox GroupBoxAttributes7;
        internal System.Windows.Controls.TextBox TextBoxValue34;
        internal System.Windows.Controls.TextBox TextBoxValue35;
        internal System.Windows.Controls.TextBox TextBoxValue36;
        internal System.Windows.Controls.TextBox TextBoxValue37;
        internal System.Windows.Controls.TextBox TextBoxValue38;
        internal System.Windows.Controls.TextBox TextBoxValue39;
        internal System.Windows.Controls.TextBox TextBoxValue40;
        internal System.Windows.Controls.TextBox TextBoxValue41;
        internal System.Windows.Controls.TextBox TextBoxValue42;
        internal System.Windows.Controls.TextBox TextBoxValue43;
        internal System.Windows.Controls.TextBox TextBoxValue44;
        internal System.Windows.Controls.TextBox TextBoxValue45;
        internal System.Windows.Controls.TextBox TextBoxValue46;
        internal System.Windows.Controls.TextBox TextBoxValue47;
        internal System.Windows.Controls.GroupBox EmailGroup;
        internal System.Windows.Controls.TextBox TextBoxValue48;
        internal System.Windows.Controls.TextBox TextBoxValue49;
        internal System.Windows.Controls.TextBox TextBoxValue50;
        internal System.Windows.Controls.TextBox TextBoxValue51;
        internal System.Windows.Controls.TextBox TextBoxValue52;
        internal System.Windows.Controls.TextBox TextBoxValue53;
        internal System.Windows.Controls.TextBox TextBoxValue54;
        internal System.Windows.Controls.TextBox TextBoxValue55;
        internal System.Windows.Controls.GroupBox GroupBoxAttributes9;
        internal System.Windows.Controls.TextBox TextBoxValue56;
        internal System.Windows.Controls.TextBox TextBoxValue57;
        internal System.Windows.Controls.TextBox TextBoxValue58;
        internal System.Windows.Controls.TextBox TextBoxValue59;
        internal System.Windows.Controls.GroupBox GroupBoxAttributes10;
        internal System.Windows.Controls.TextBox TextBoxValue60;
        internal System.Windows.Controls.TextBox TextBoxValue61;
        internal System.Windows.Controls.TextBox TextBoxValue62;
        internal System.Windows.Controls.TextBox TextBoxValue63;
        internal System.Windows.Controls.TextBox TextBoxValue64;
        internal System.Windows.Controls.TextBox TextBoxValue65;
        internal System.Windows.Controls.TextBox TextBoxValue66;
        internal System.Windows.Controls.Button ButtonPlus3;
        internal System.Windows.Controls.Button ButtonPlus4;
        internal System.Windows.Controls.Button ButtonPlus5;
        internal System.Windows.Controls.Button ButtonPlus6;
        internal System.Windows.Controls.Button ButtonMinus2;
        internal System.Windows.Controls.Button ButtonMinus3;
        internal System.Windows.Controls.Button ButtonMinus4;
        internal System.Windows.Controls.Button ButtonMinus5;
        internal System.Windows.Controls.Button ButtonMinus6;
        internal System.Windows.Controls.GroupBox GroupBoxAttributes11;
        internal System.Windows.Controls.TextBox TextBoxValue67;
        internal System.Windows.Controls.TextBox TextBoxValue68;
        internal System.Windows.Controls.TextBox TextBoxValue69;
        internal System.Windows.Controls.TextBox TextBoxValue70;
        internal System.Windows.Controls.TextBox TextBoxValue71;
        internal System.Windows.Controls.TextBox TextBoxValue72;

        /// <summary>
        /// Field initializers run before the constructor body, so this reads StaffSlot.Value once,
        /// when the control is created and before InitializeComponent; later reassignments of
        /// StaffSlot.Value do not update this field.
        /// </summary>
        private Norvatec.Framework.GameObjects.Staff CurrentStaff = StaffSlot.Value;
        
        public BindingsConnector() {
            // The control fields read by the handlers are only in place after InitializeComponent
            // has loaded the XAML, so nothing that touches them may run before this call.
            InitializeComponent();
        }
        
        private void button1_Click(object sender, System.Windows.RoutedEventArgs e) {
        }
        
        /// <summary>
        /// Takes whatever PlayerStaffCache.Value holds at the moment of unloading, overwriting any
        /// earlier selectedPlayer.
        /// </summary>
        private void Page_Unloaded(object sender, System.Windows.RoutedEventArgs e) {
            selectedPlayer = PlayerStaffCache.Value;
        }
        
        /// <summary>
        /// Each PlusMinusLegend call gets a resource-read integer, one group box, a signed amount
        /// and a byte, taken from consecutive resource slots; afterwards each skill box is stepped
        /// up if it is below its bound.
        /// </summary>
        private void btnPlayerPlus_Click(object sender, System.Windows.RoutedEventArgs e) {
            try {
                // The seven calls run in this order; if one throws, the calls after it and both
                // skill-box steps are skipped, while groups already handled keep whatever state
                // PlusMinusLegend gave them.
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31148), GroupBoxAttributes7, (sbyte)ResourceBinaryReader.ReadInt32(31152), (byte)ResourceBinaryReader.ReadInt32(31156));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31160), GroupBoxAttributes4, (sbyte)ResourceBinaryReader.ReadInt32(31164), (byte)ResourceBinaryReader.ReadInt32(31168));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31172), GroupBoxAttributes10, (sbyte)ResourceBinaryReader.ReadInt32(31176), (byte)ResourceBinaryReader.ReadInt32(31180));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31184), GroupBoxAttributes5, (sbyte)ResourceBinaryReader.ReadInt32(31188), (byte)ResourceBinaryReader.ReadInt32(31192));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31196), GroupBoxAttributes9, (sbyte)ResourceBinaryReader.ReadInt32(31200), (byte)ResourceBinaryReader.ReadInt32(31204));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31208), EmailGroup, (sbyte)ResourceBinaryReader.ReadInt32(31212), (byte)ResourceBinaryReader.ReadInt32(31216));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31220), GroupBoxAttributes11, (sbyte)ResourceBinaryReader.ReadInt32(31224), (byte)ResourceBinaryReader.ReadInt32(31228));
                // TryParse fails on empty text, non-digits or values outside the short range, and
                // in that case the box is left untouched; iOut is reused for the second box.
                short iOut = 0;
                if (Int16.TryParse(TextBoxSkillA.Text, out iOut))
                {
                    // Only values strictly below the read bound are stepped. For example, were the
                    // box 40, the bound 50 and the step 5, it would become 45, while a box already
                    // at 50 stays 50.
                    if (iOut < ResourceBinaryReader.ReadInt32(31236))
                    {
                        // The sum is narrowed back to short before being written back as text.
                        iOut = (short)(iOut + ResourceBinaryReader.ReadInt32(31240));
                        TextBoxSkillA.Text = iOut.ToString();
                    }
                }
                // The same bound-and-step rule applies to the second skill box, using its own pair
                // of resource values.
                if (Int16.TryParse(TextBoxSkillB.Text, out iOut))
                {
                    if (iOut < ResourceBinaryReader.ReadInt32(31244))
                    {
                        iOut = (short)(iOut + ResourceBinaryReader.ReadInt32(31248));
                        TextBoxSkillB.Text = iOut.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in a resource read, a PlusMinusLegend call or a skill step ends up
                // here; ex.ToString() shows the exception type, message and stack trace.
                MessageBoxResult rslt = MessageBox.Show(ex.ToString());
            }
        }
        
        /// <summary>
        /// Mirrors the plus handler: the same seven groups in the same order, each with its own
        /// resource slots. Each skill box is then stepped down if it is above its bound.
        /// </summary>
        private void btnPlayerMinus_Click(object sender, System.Windows.RoutedEventArgs e) {
            try {
                // As in the plus handler, an exception in any of these calls skips the remaining
                // groups and both skill boxes.
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31252), GroupBoxAttributes7, (sbyte)ResourceBinaryReader.ReadInt32(31256), (byte)ResourceBinaryReader.ReadInt32(31260));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31264), GroupBoxAttributes4, (sbyte)ResourceBinaryReader.ReadInt32(31268), (byte)ResourceBinaryReader.ReadInt32(31272));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31276), GroupBoxAttributes10, (sbyte)ResourceBinaryReader.ReadInt32(31280), (byte)ResourceBinaryReader.ReadInt32(31284));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31288), GroupBoxAttributes5, (sbyte)ResourceBinaryReader.ReadInt32(31292), (byte)ResourceBinaryReader.ReadInt32(31296));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31300), GroupBoxAttributes9, (sbyte)ResourceBinaryReader.ReadInt32(31304), (byte)ResourceBinaryReader.ReadInt32(31308));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31312), EmailGroup, (sbyte)ResourceBinaryReader.ReadInt32(31316), (byte)ResourceBinaryReader.ReadInt32(31320));
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31324), GroupBoxAttributes11, (sbyte)ResourceBinaryReader.ReadInt32(31328), (byte)ResourceBinaryReader.ReadInt32(31332));

                short iOut = 0;
                if (Int16.TryParse(TextBoxSkillA.Text, out iOut))
                {
                    // Only values strictly above the read bound are lowered. For example, were the
                    // box 40, the bound 0 and the step 5, it would become 35, while a box equal to
                    // the bound is left alone.
                    if (iOut > ResourceBinaryReader.ReadInt32(31340))
                    {
                        iOut = (short)(iOut - ResourceBinaryReader.ReadInt32(31344));
                        TextBoxSkillA.Text = iOut.ToString();
                    }
                }
                // The second skill box follows the same rule with its own bound and step slots.
                if (Int16.TryParse(TextBoxSkillB.Text, out iOut))
                {
                    if (iOut > ResourceBinaryReader.ReadInt32(31348))
                    {
                        iOut = (short)(iOut - ResourceBinaryReader.ReadInt32(31352));
                        TextBoxSkillB.Text = iOut.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxResult rslt = MessageBox.Show(ex.ToString());
            }
        }
        
        /// <summary>
        /// Applies one of two levels per group through the three-argument PlusMinusLegend. id goes
        /// to GroupBoxAttributes5, GroupBoxAttributes9, EmailGroup and GroupBoxAttributes11, and
        /// prid goes to GroupBoxAttributes4, GroupBoxAttributes10 and GroupBoxAttributes7. Both
        /// skill boxes then receive the same resource string.
        /// </summary>
        private void btnPlayerLegend_Click(object sender, System.Windows.RoutedEventArgs e) {
            try {
                // In an unchecked context the sbyte cast keeps only the low eight bits of the read
                // integer, so the level passed on always lies between -128 and 127.
                sbyte id = (sbyte)ResourceBinaryReader.ReadInt32(31360);
                sbyte prid = (sbyte)ResourceBinaryReader.ReadInt32(31356);
                // The level used for prid depends on whether the GameVersion of
                // Assets.SeasonStart equals a resource value.
                if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(31364))
                {
                    // Whichever branch runs replaces the prid read above, so prid ends up with one
                    // of two resource values.
                    prid = (sbyte)ResourceBinaryReader.ReadInt32(31368);
                }
                else
                {
                    prid = (sbyte)ResourceBinaryReader.ReadInt32(31372);
                }
                // The call order differs from the plus and minus handlers, but each of the seven
                // groups is still passed exactly once.
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31376), GroupBoxAttributes5, id);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31380), GroupBoxAttributes4, prid);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31384), GroupBoxAttributes10, prid);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31388), GroupBoxAttributes9, id);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31392), EmailGroup, id);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31396), GroupBoxAttributes11, id);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31400), GroupBoxAttributes7, prid);

                // Both boxes are overwritten with the same text regardless of what was typed; no
                // parsing takes place, so the resource string lands as is.
                TextBoxSkillA.Text = ResourceStringReader.ReadString(77146);
                TextBoxSkillB.Text = ResourceStringReader.ReadString(77146);
            }
            catch (Exception ex)
            {
                MessageBoxResult rslt = MessageBox.Show(ex.ToString());
            }
        }
        
        /// <summary>
        /// Has the same shape as the legend handler but uses its own resource slots. ps goes to
        /// GroupBoxAttributes5, GroupBoxAttributes9, EmailGroup and GroupBoxAttributes11, and prid
        /// goes to GroupBoxAttributes4, GroupBoxAttributes10 and GroupBoxAttributes7.
        /// </summary>
        private void btnPlayerWorldClass_Click(object sender, System.Windows.RoutedEventArgs e) {
            try {
                sbyte prid = (sbyte)ResourceBinaryReader.ReadInt32(31404);
                // prid ends up with one of two resource values, depending on whether
                // Assets.SeasonStart.GameVersion equals the value read for comparison; the value
                // read on the line above is replaced in either branch.
                if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(31408))
                {
                    prid = (sbyte)ResourceBinaryReader.ReadInt32(31412);
                }
                else
                {
                    prid = (sbyte)ResourceBinaryReader.ReadInt32(31416);
                }
                // ps is read once and shared by four groups, so all of them receive the same
                // level.
                sbyte ps = (sbyte)ResourceBinaryReader.ReadInt32(31420);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31424), GroupBoxAttributes5, ps);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31428), GroupBoxAttributes4, prid);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31432), GroupBoxAttributes10, prid);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31436), GroupBoxAttributes9, ps);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31440), EmailGroup, ps);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31444), GroupBoxAttributes11, ps);
                PlusMinusLegend(ResourceBinaryReader.ReadInt32(31448), GroupBoxAttributes7, prid);

                // Unlike the legend handler, the two skill boxes are filled from separate string
                // resources.
                TextBoxSkillA.Text = ResourceStringReader.ReadString(77153);
                TextBoxSkillB.Text = ResourceStringReader.ReadString(77160);
            }
            catch (Exception ex)
            {
                MessageBoxResult rslt = MessageBox.Show(ex.ToString());
            }
        }

    }
}
