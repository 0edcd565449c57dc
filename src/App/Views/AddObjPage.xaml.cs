/*
 * Code-behind for a WPF page that edits a player character. The constructor builds the controls,
 * empties the nation list and makes the page its own data context, so markup bindings resolve
 * against CurrentPlayer and the page's other public members. The attributes check box handlers
 * show or hide two group boxes. UpdateAttributeVisibility passes the same check box state, with an
 * index for each group, to ReflectionHelpers for six groups and two text boxes. IsRoleBindingValid
 * tests a binding's property path against the duties of the selected role.
 */
using Norvatec.Framework.GameObjects;
using System;
using System.Linq;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for CharacterCreationPage.xaml
    /// </summary>
    internal sealed partial class CharacterCreationPage : EditorControlBase
    {
        /// <summary>
        /// These brushes are looked up once, during type initialisation, so Application.Current
        /// must already hold these keys by then. A missing key makes FindResource throw. A resource
        /// of another type leaves the field null because of the as cast.
        /// </summary>
        private static SolidColorBrush RoleDutyKeyBackgroundColor = Application.Current.FindResource("RoleDutyKeyBackgroundColor") as SolidColorBrush;
        private static SolidColorBrush RoleDutyNormalBackgroundColor = Application.Current.FindResource("RoleDutyNormalBackgroundColor") as SolidColorBrush;
        private static SolidColorBrush RoleDutyKeyBorderColor = Application.Current.FindResource("RoleDutyKeyBorderColor") as SolidColorBrush;
        private static SolidColorBrush RoleDutyNormalBorderColor = Application.Current.FindResource("RoleDutyNormalBorderColor") as SolidColorBrush;

        /// <summary>The player the page shows; the page's bindings read and write him.</summary>
        public Norvatec.Framework.GameObjects.Player CurrentPlayer { get; set; }

        Norvatec.Framework.GameObjects.City CurrentCity = null;

        System.Windows.Input.ICommand _increaseAttributesCommand;
        System.Windows.Input.ICommand _decreaseAttributesCommand;

        /// <summary>
        /// Role whose duties IsRoleBindingValid checks. While it or its Duties is null, every
        /// binding counts as not valid.
        /// </summary>
        private RoleAssignment selectedRoleItem = null;

        /// <summary>
        /// Named controls of the page. The handlers and UpdateAttributeVisibility dereference
        /// several of them directly, so they must be set before any of those run.
        /// </summary>
        internal CharacterCreationPage RootPage;
        internal Grid RootGrid;
        internal GroupBox AttributesGroupBox;
        internal StackPanel AttributesPanel;
        internal Label AttributesLabel;
        internal StackPanel DutyPanel;
        internal TextBox NameTextBox;
        internal TextBox AgeTextBox;
        internal Label label1;
        internal Label label2;
        internal Label label3;
        internal Label label4;
        internal Label label5;
        internal Label label6;
        internal Label label7;
        internal Label label8;
        internal Label label9;
        internal Label label10;
        internal Label label11;
        internal Label label12;
        internal Label label13;
        internal ComboBox ClassComboBox;
        internal Grid firstNameGrid;
        internal TextBox firstNameTextBox;
        internal Button FirstNameButton;
        internal Grid lastNameGrid;
        internal TextBox lastNameTextBox;
        internal Button LastNameButton;
        internal Grid commonNameGrid;
        internal TextBox commonNameTextBox;
        internal Button CommonNameButton;
        internal TextBox textBox1;
        internal ComboBox NationComboBox;
        internal StackPanel cityOfBirthPanel;
        internal Button CityOfBirthButton;
        internal TextBox textBox2;
        internal TextBox textBox3;
        internal TextBox textBox4;
        internal TextBox textBox5;
        internal TextBox textBox6;
        internal ComboBox RaceComboBox;
        internal ComboBox GenderComboBox;
        internal Label label14;
        internal TextBox textBox7;
        internal Label label15;
        internal TextBox textBox8;
        internal TextBox textBox9;
        internal TextBox textBox10;
        internal TextBox textBox11;
        internal TextBox textBox12;
        internal TextBox NotesTextBox;
        internal TextBox DetailTextBox;
        internal GroupBox GameKeyAttributesGroup;
        internal Border border1;
        internal Border border2;
        internal Border border3;
        internal Border border4;
        internal Border border5;
        internal Border border6;
        internal Border border7;
        internal Border border8;
        internal Border border9;
        internal Border border10;
        internal Border border11;
        internal Border border12;
        internal Border border13;
        internal Border border14;
        internal TextBox textBox13;
        internal TextBox textBox14;
        internal TextBox textBox15;
        internal TextBox textBox16;
        internal TextBox textBox17;
        internal TextBox textBox18;
        internal TextBox textBox19;
        internal TextBox textBox20;
        internal TextBox textBox21;
        internal TextBox textBox22;
        internal TextBox textBox23;
        internal TextBox textBox24;
        internal TextBox textBox25;
        internal TextBox textBox26;
        internal GroupBox StatsGroup;
        internal TextBox LegendTextOne;
        internal TextBox LegendTextTwo;
        internal TextBox LegendTextThree;
        internal GroupBox CraftAttributesGroup;
        internal TextBox textBox27;
        internal TextBox textBox28;
        internal TextBox textBox29;
        internal TextBox textBox30;
        internal TextBox textBox31;
        internal TextBox textBox32;
        internal TextBox AverageTextOne;
        internal TextBox ResultTextOne;
        internal GroupBox SkillsGroup;
        internal TextBox textBox33;
        internal TextBox textBox34;
        internal TextBox textBox35;
        internal TextBox textBox36;
        internal CheckBox checkBox1;
        internal CheckBox checkBox2;
        internal TextBox textBox37;
        internal TextBox textBox38;
        internal CheckBox checkBox3;
        internal CheckBox checkBox4;
        internal GroupBox DietGroup;
        internal TextBox textBox39;
        internal TextBox textBox40;
        internal TextBox textBox41;
        internal TextBox textBox42;
        internal TextBox textBox43;
        internal TextBox textBox44;
        internal TextBox textBox45;
        internal TextBox textBox46;
        internal TextBox textBox47;
        internal TextBox textBox48;
        internal TextBox textBox49;
        internal TextBox textBox50;
        internal TextBox textBox51;
        internal TextBox textBox52;
        internal GroupBox CombatAttributesGroup;
        internal TextBox ReservedTextBox;
        internal TextBox textBox53;
        internal TextBox textBox54;
        internal TextBox textBox55;
        internal TextBox textBox56;
        internal TextBox textBox57;
        internal TextBox textBox58;
        internal TextBox textBox59;
        internal TextBox ResultTextTwo;
        internal GroupBox GroupFour;
        internal TextBox textBox60;
        internal TextBox ResultTextThree;
        internal TextBox textBox61;
        internal TextBox textBox62;
        internal CheckBox ShowAttributesCheckBox;
        internal GroupBox GroupOne;
        internal TextBox textBox63;
        internal TextBox textBox64;
        internal TextBox textBox65;
        internal TextBox textBox66;
        internal TextBox textBox67;
        internal TextBox textBox68;
        internal TextBox textBox69;
        internal TextBox textBox70;
        internal TextBox textBox71;
        internal TextBox textBox72;
        internal TextBox textBox73;
        internal Menu MainMenu;
        internal Button IncreaseButton;
        internal Button DecreaseButton;
        internal Button button1;
        internal Button button2;
        internal Button button3;
        internal Button button4;
        internal Button button5;
        internal Button button6;
        internal Button button7;
        internal Button button8;
        internal Button button9;
        internal Button button10;
        internal Button button11;
        internal Button button12;
        internal Button button13;
        internal Button button14;
        internal Button button15;
        internal Button FreezeStatusButton;
        internal Button button16;
        internal Button button17;
        internal ToggleButton FavoritesToggle;


        /// <summary>
        /// Builds the page and points its bindings at itself. Any failure is logged rather than
        /// thrown, so construction always returns.
        /// </summary>
        public CharacterCreationPage()
        {
            // One try covers all three steps. If InitializeComponent throws, the clear and the
            // DataContext assignment are skipped, and the page is returned partly built and
            // without a data context.
            try
            {
                InitializeComponent();
                // Removes any items the markup placed in the nation list.
                NationComboBox.Items.Clear();
                // With the page as DataContext, a binding with no explicit source resolves from
                // this object, for example a path starting with CurrentPlayer.
                DataContext = this;
            }
            catch (Exception ex)
            {
                // The message and stack trace are joined with a newline into one log text. The
                // returned entry is kept only in a local.
                LogEntry entry = ErrorLogger.Log(string.Concat(ex.Message, Environment.NewLine, ex.StackTrace));
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {

        }

        
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
        }
        
        /// <summary>
        /// Makes the two groups visible again when the box is checked.
        /// </summary>
        private void chkShowGKAttributes_Checked(object sender, RoutedEventArgs e)
        {
            GameKeyAttributesGroup.Visibility = System.Windows.Visibility.Visible;
            GroupOne.Visibility = System.Windows.Visibility.Visible;
        }

        private void chkShowGKAttributes_Unchecked(object sender, RoutedEventArgs e)
        {
            // Hidden, unlike Collapsed, keeps the groups' layout space reserved, so the controls
            // around them do not move when they disappear.
            GameKeyAttributesGroup.Visibility = System.Windows.Visibility.Hidden;
            GroupOne.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Returns true only when the selected role has a duty that NameFilter.MatchesName accepts
        /// for the binding's path text. A null expression, no selected role or a null Duties list
        /// gives false before the filter is used. An empty Duties list also gives false, because
        /// Any finds nothing. For a binding whose path is Strength, the result is true as soon as
        /// one duty matches with NameToMatch set to Strength.
        /// </summary>
        private bool IsRoleBindingValid(BindingExpression expression) {

            NameFilter filter = new NameFilter();

            if (expression == null)
                return false;
            else if (selectedRoleItem == null || selectedRoleItem.Duties == null)
                return false;

            // Path.Path is the full path string as written in the binding. A nested path such as
            // CurrentPlayer.Strength is therefore handed to the filter whole, not just its last
            // segment.
            filter.NameToMatch = expression.ParentBinding.Path.Path;
            // The filter's MatchesName method is passed as the predicate. Any stops at the first
            // duty it accepts.
            return selectedRoleItem.Duties.Any(filter.MatchesName);
        }

        /// <summary>
        /// Applies the check box state to six groups, passing fixed indexes 0 to 5, and to the
        /// detail and notes text boxes. IsChecked is a nullable bool, so comparing it with true
        /// turns the indeterminate state into false. The same flag therefore goes to all eight
        /// calls.
        /// </summary>
        private void UpdateAttributeVisibility() {
            ReflectionHelpers.checkDisplayProperty(0, GroupOne, ShowAttributesCheckBox.IsChecked == true);
            ReflectionHelpers.checkDisplayProperty(1, GameKeyAttributesGroup, ShowAttributesCheckBox.IsChecked == true);
            ReflectionHelpers.checkDisplayProperty(2, CombatAttributesGroup, ShowAttributesCheckBox.IsChecked == true);
            ReflectionHelpers.checkDisplayProperty(3, GroupFour, ShowAttributesCheckBox.IsChecked == true);
            ReflectionHelpers.checkDisplayProperty(4, DietGroup, ShowAttributesCheckBox.IsChecked == true);
            ReflectionHelpers.checkDisplayProperty(5, CraftAttributesGroup, ShowAttributesCheckBox.IsChecked == true);
            // The two text boxes go through checkTextBoxState rather than checkDisplayProperty and
            // carry no index.
            ReflectionHelpers.checkTextBoxState(DetailTextBox, ShowAttributesCheckBox.IsChecked == true);
            ReflectionHelpers.checkTextBoxState(NotesTextBox, ShowAttributesCheckBox.IsChecked == true);
        }
    }
}
