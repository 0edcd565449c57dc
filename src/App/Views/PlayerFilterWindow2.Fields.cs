/*
 * Declares the private data fields and the named control fields of one part of
 * PlayerFilterWindow2, an OverlayWindow that also implements IComponentConnector. The window keeps
 * three separate lists, one each for players, staff and clubs, and a PlayerFilterWindow in
 * filterHost. Its controls are grouped into player, staff and club areas. Most of the editable
 * values sit in long numbered runs of NumericSpinner fields under a Grid or panel field. No field
 * here is assigned in this file. The data fields wait for other code in the class, and the control
 * fields wait for the markup loader.
 */
using System.Collections.Generic;
using System.Windows;

using Norvatec.Framework;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
  internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector
  {
    /// <summary>
    /// These reference fields have no initializer, so filterHost and the three lists start as null.
    /// They stay null until other code in this class assigns them, and anything reading them
    /// earlier has to allow for that.
    /// </summary>
    private PlayerFilterWindow filterHost;
    /// <summary>
    /// The players, staff and clubs lists are independent instances. Filling or clearing one has no
    /// effect on the other two.
    /// </summary>
    private List<Player> players;
    private List<Staff> staff;
    private List<Club> clubs;

    /// <summary>
    /// Each internal control field below is filled in by the WPF loader through
    /// IComponentConnector.Connect, which matches it to the element of the same x:Name in the
    /// window's markup. Every one of them is null until InitializeComponent has run, so constructor
    /// code placed before that call must not touch them.
    /// </summary>
    internal System.Windows.Controls.Label TitleLabel;
    /// <summary>
    /// Any event handlers for this button are attached in Connect or in other code, not by this
    /// declaration.
    /// </summary>
    internal System.Windows.Controls.Button FilterButton;
    /// <summary>
    /// Which page of this TabControl is open is held by the control itself. No field in this file
    /// records the selected tab.
    /// </summary>
    internal System.Windows.Controls.TabControl MainTabs;
    /// <summary>
    /// PlayerGrid is an IconTabItem, not a Grid. The Grid field for the player page is PlayerGrid2.
    /// </summary>
    internal IconTabItem PlayerGrid;
    /// <summary>
    /// DetailTabs is a second TabControl field, separate from MainTabs. Code that changes the
    /// selected page must pick the intended one of the two.
    /// </summary>
    internal System.Windows.Controls.TabControl DetailTabs;
    internal System.Windows.Controls.Grid PlayerGrid2;
    internal System.Windows.Controls.Label PlayerNameLabel;
    internal System.Windows.Controls.Label PlayerAgeLabel;
    internal System.Windows.Controls.Label PlayerNationLabel;
    internal System.Windows.Controls.Label PlayerPositionLabel;
    internal System.Windows.Controls.Label PlayerClubLabel;
    /// <summary>
    /// These fields are internal rather than private, so other types in the same assembly can reach
    /// the controls directly. Narrowing their access would break any such use.
    /// </summary>
    internal NumericSpinner OverallStat;
    internal System.Windows.Controls.ComboBox PositionCombo;
    internal System.Windows.Controls.CheckBox CaptainCheck;
    internal NumericSpinner PaceStat;
    internal NumericSpinner ShootingStat;
    internal System.Windows.Controls.Label PassingLabel;
    internal System.Windows.Controls.Label DribblingLabel;
    internal System.Windows.Controls.Label DefendingLabel;
    internal NumericSpinner PhysicalStat;
    internal NumericSpinner StaminaStat;
    internal NumericSpinner StrengthStat;
    internal System.Windows.Controls.Label WageLabel;
    internal System.Windows.Controls.Label ContractLabel;
    internal System.Windows.Controls.Label ValueLabel;
    internal NumericSpinner MoraleStat;
    internal NumericSpinner FitnessStat;
    internal System.Windows.Controls.CheckBox InjuredCheck;
    /// <summary>
    /// Commands is typed as a BidPanel. Code that reaches for it gets that panel and not a command
    /// collection.
    /// </summary>
    internal BidPanel Commands;
    internal System.Windows.Controls.Grid SkillsPanel;
    /// <summary>
    /// There are five SkillLabel fields but only three SkillCombo fields. Code that pairs them by
    /// suffix must not assume the two runs have the same length.
    /// </summary>
    internal System.Windows.Controls.Label SkillLabel1;
    internal System.Windows.Controls.Label SkillLabel2;
    internal System.Windows.Controls.Label SkillLabel3;
    internal System.Windows.Controls.Label SkillLabel4;
    internal System.Windows.Controls.Label SkillLabel5;
    internal System.Windows.Controls.ComboBox SkillCombo1;
    internal System.Windows.Controls.ComboBox SkillCombo2;
    internal System.Windows.Controls.ComboBox SkillCombo3;
    /// <summary>
    /// Notes and search each come as a Border, Label and TextBox triple. The club side repeats the
    /// same pattern four times further down.
    /// </summary>
    internal System.Windows.Controls.Border NotesBorder;
    internal System.Windows.Controls.Label NotesLabel;
    internal System.Windows.Controls.TextBox NotesBox;
    internal System.Windows.Controls.Border SearchBorder;
    internal System.Windows.Controls.Label SearchLabel;
    internal System.Windows.Controls.TextBox SearchBox;
    internal System.Windows.Controls.Grid ClubGrid;
    /// <summary>
    /// The numbered spinners differ only in their suffix. Which value each one edits is decided
    /// wherever it is bound or read, not by its position in this list. When renumbering, the name
    /// here and the x:Name in markup must move together.
    /// </summary>
    internal NumericSpinner StatBox1;
    /// <summary>
    /// StatBox runs from 1 to 25 with no gaps. A loop that builds these names from a number must
    /// stop at 25.
    /// </summary>
    internal NumericSpinner StatBox2;
    internal NumericSpinner StatBox3;
    internal NumericSpinner StatBox4;
    internal NumericSpinner StatBox5;
    internal NumericSpinner StatBox6;
    internal NumericSpinner StatBox7;
    internal NumericSpinner StatBox8;
    internal NumericSpinner StatBox9;
    internal NumericSpinner StatBox10;
    internal NumericSpinner StatBox11;
    internal NumericSpinner StatBox12;
    internal NumericSpinner StatBox13;
    internal NumericSpinner StatBox14;
    internal NumericSpinner StatBox15;
    internal NumericSpinner StatBox16;
    internal NumericSpinner StatBox17;
    internal NumericSpinner StatBox18;
    internal NumericSpinner StatBox19;
    internal NumericSpinner StatBox20;
    internal NumericSpinner StatBox21;
    internal NumericSpinner StatBox22;
    internal NumericSpinner StatBox23;
    internal NumericSpinner StatBox24;
    internal NumericSpinner StatBox25;
    /// <summary>
    /// The order of these declarations has no effect at run time, because Connect sets each field
    /// by its own connection. Moving a field here does not move its control in the window.
    /// </summary>
    internal System.Windows.Controls.Grid AttributesPanel;
    /// <summary>
    /// AttributeBox runs from 1 to 22, three fewer than StatBox. Code that walks both runs with one
    /// index must respect the shorter bound.
    /// </summary>
    internal NumericSpinner AttributeBox1;
    internal NumericSpinner AttributeBox2;
    internal NumericSpinner AttributeBox3;
    internal NumericSpinner AttributeBox4;
    internal NumericSpinner AttributeBox5;
    internal NumericSpinner AttributeBox6;
    internal NumericSpinner AttributeBox7;
    internal NumericSpinner AttributeBox8;
    internal NumericSpinner AttributeBox9;
    internal NumericSpinner AttributeBox10;
    internal NumericSpinner AttributeBox11;
    internal NumericSpinner AttributeBox12;
    internal NumericSpinner AttributeBox13;
    internal NumericSpinner AttributeBox14;
    internal NumericSpinner AttributeBox15;
    internal NumericSpinner AttributeBox16;
    internal NumericSpinner AttributeBox17;
    internal NumericSpinner AttributeBox18;
    internal NumericSpinner AttributeBox19;
    internal NumericSpinner AttributeBox20;
    internal NumericSpinner AttributeBox21;
    internal NumericSpinner AttributeBox22;
    internal System.Windows.Controls.Grid GoalkeepingPanel;
    /// <summary>
    /// GoalkeepingBox runs from 1 to 15.
    /// </summary>
    internal NumericSpinner GoalkeepingBox1;
    internal NumericSpinner GoalkeepingBox2;
    internal NumericSpinner GoalkeepingBox3;
    internal NumericSpinner GoalkeepingBox4;
    internal NumericSpinner GoalkeepingBox5;
    internal NumericSpinner GoalkeepingBox6;
    internal NumericSpinner GoalkeepingBox7;
    internal NumericSpinner GoalkeepingBox8;
    internal NumericSpinner GoalkeepingBox9;
    internal NumericSpinner GoalkeepingBox10;
    internal NumericSpinner GoalkeepingBox11;
    internal NumericSpinner GoalkeepingBox12;
    internal NumericSpinner GoalkeepingBox13;
    internal NumericSpinner GoalkeepingBox14;
    internal NumericSpinner GoalkeepingBox15;
    /// <summary>
    /// ListPanel, ClubList and the Add and Remove buttons form their own group after the
    /// goalkeeping spinners. They are declared as plain framework types, so nothing here ties them
    /// to the lists above.
    /// </summary>
    internal System.Windows.Controls.Grid ListPanel;
    internal System.Windows.Controls.ListBox ClubList;
    internal System.Windows.Controls.Button AddButton;
    internal System.Windows.Controls.Button RemoveButton;
    /// <summary>
    /// StaffGrid is also an IconTabItem despite its name.
    /// </summary>
    internal IconTabItem StaffGrid;
    /// <summary>
    /// StaffTabs is a third TabControl, next to MainTabs and DetailTabs.
    /// </summary>
    internal System.Windows.Controls.TabControl StaffTabs;
    /// <summary>
    /// SearchGrid is a Grid on the staff side, whatever its name suggests. The search TextBox
    /// fields are SearchBox and ClubSearchBox.
    /// </summary>
    internal System.Windows.Controls.Grid SearchGrid;
    internal System.Windows.Controls.Label StaffNameLabel;
    internal System.Windows.Controls.Label StaffAgeLabel;
    internal System.Windows.Controls.Label StaffRoleLabel;
    internal System.Windows.Controls.Label StaffNationLabel;
    internal System.Windows.Controls.Label StaffClubLabel;
    internal NumericSpinner StaffRating;
    internal System.Windows.Controls.ComboBox StaffRoleCombo;
    internal System.Windows.Controls.CheckBox StaffActiveCheck;
    /// <summary>
    /// StaffSkill1 and StaffSkill2 are declared here, but StaffSkill3 to StaffSkill19 appear only
    /// after ResultGrid. A search for every StaffSkill field must cover both places.
    /// </summary>
    internal NumericSpinner StaffSkill1;
    internal NumericSpinner StaffSkill2;
    internal System.Windows.Controls.Label StaffSalaryLabel;
    internal System.Windows.Controls.CheckBox StaffContractCheck;
    internal System.Windows.Controls.Label StaffStartLabel;
    internal System.Windows.Controls.Label StaffEndLabel;
    internal System.Windows.Controls.Label StaffBonusLabel;
    /// <summary>
    /// The StaffStat numbers run on across the labels and the check box placed between them.
    /// StaffStat1–3 come first, then StaffStat4–5, then StaffStat6–14. Position in the file
    /// therefore does not match the number, and the run ends at 14.
    /// </summary>
    internal NumericSpinner StaffStat1;
    internal NumericSpinner StaffStat2;
    internal NumericSpinner StaffStat3;
    internal System.Windows.Controls.Label StaffInfoLabel1;
    internal System.Windows.Controls.Label StaffInfoLabel2;
    internal System.Windows.Controls.Label StaffInfoLabel3;
    internal NumericSpinner StaffStat4;
    internal NumericSpinner StaffStat5;
    internal System.Windows.Controls.CheckBox StaffVisibleCheck;
    internal NumericSpinner StaffStat6;
    internal NumericSpinner StaffStat7;
    internal NumericSpinner StaffStat8;
    internal NumericSpinner StaffStat9;
    internal NumericSpinner StaffStat10;
    internal NumericSpinner StaffStat11;
    internal NumericSpinner StaffStat12;
    internal NumericSpinner StaffStat13;
    internal NumericSpinner StaffStat14;
    /// <summary>
    /// ResultGrid is another Grid on the staff side, followed by the rest of the StaffSkill run.
    /// </summary>
    internal System.Windows.Controls.Grid ResultGrid;
    internal NumericSpinner StaffSkill3;
    internal NumericSpinner StaffSkill4;
    internal NumericSpinner StaffSkill5;
    internal NumericSpinner StaffSkill6;
    internal NumericSpinner StaffSkill7;
    internal NumericSpinner StaffSkill8;
    internal NumericSpinner StaffSkill9;
    internal NumericSpinner StaffSkill10;
    internal NumericSpinner StaffSkill11;
    internal NumericSpinner StaffSkill12;
    internal NumericSpinner StaffSkill13;
    internal NumericSpinner StaffSkill14;
    internal NumericSpinner StaffSkill15;
    internal NumericSpinner StaffSkill16;
    internal NumericSpinner StaffSkill17;
    internal NumericSpinner StaffSkill18;
    internal NumericSpinner StaffSkill19;
    internal System.Windows.Controls.Grid SortGrid;
    /// <summary>
    /// StaffDetail runs from 1 to 18 with no gaps, directly under SortGrid.
    /// </summary>
    internal NumericSpinner StaffDetail1;
    internal NumericSpinner StaffDetail2;
    internal NumericSpinner StaffDetail3;
    internal NumericSpinner StaffDetail4;
    internal NumericSpinner StaffDetail5;
    internal NumericSpinner StaffDetail6;
    internal NumericSpinner StaffDetail7;
    internal NumericSpinner StaffDetail8;
    internal NumericSpinner StaffDetail9;
    internal NumericSpinner StaffDetail10;
    internal NumericSpinner StaffDetail11;
    internal NumericSpinner StaffDetail12;
    internal NumericSpinner StaffDetail13;
    internal NumericSpinner StaffDetail14;
    internal NumericSpinner StaffDetail15;
    internal NumericSpinner StaffDetail16;
    internal NumericSpinner StaffDetail17;
    internal NumericSpinner StaffDetail18;
    internal System.Windows.Controls.Grid StaffTrainingPanel;
    /// <summary>
    /// TrainingBox runs from 1 to 19, under StaffTrainingPanel.
    /// </summary>
    internal NumericSpinner TrainingBox1;
    internal NumericSpinner TrainingBox2;
    internal NumericSpinner TrainingBox3;
    internal NumericSpinner TrainingBox4;
    internal NumericSpinner TrainingBox5;
    internal NumericSpinner TrainingBox6;
    internal NumericSpinner TrainingBox7;
    internal NumericSpinner TrainingBox8;
    internal NumericSpinner TrainingBox9;
    internal NumericSpinner TrainingBox10;
    internal NumericSpinner TrainingBox11;
    internal NumericSpinner TrainingBox12;
    internal NumericSpinner TrainingBox13;
    internal NumericSpinner TrainingBox14;
    internal NumericSpinner TrainingBox15;
    internal NumericSpinner TrainingBox16;
    internal NumericSpinner TrainingBox17;
    internal NumericSpinner TrainingBox18;
    internal NumericSpinner TrainingBox19;
    /// <summary>
    /// ClubGridView is the club IconTabItem. The Grid fields on the club side are ClubGrid and
    /// ClubPanel.
    /// </summary>
    internal IconTabItem ClubGridView;
    internal System.Windows.Controls.Grid ClubPanel;
    internal System.Windows.Controls.Label ClubNameLabel;
    internal System.Windows.Controls.Label ClubCityLabel;
    internal System.Windows.Controls.Label ClubLeagueLabel;
    internal System.Windows.Controls.Label ClubStadiumLabel;
    internal System.Windows.Controls.Label ClubFoundedLabel;
    internal System.Windows.Controls.Label ClubBudgetLabel;
    internal System.Windows.Controls.Label ClubRepLabel;
    internal System.Windows.Controls.Label ClubFanLabel;
    internal System.Windows.Controls.Label ClubFormLabel;
    internal System.Windows.Controls.ComboBox ClubKitCombo;
    internal System.Windows.Controls.ComboBox ClubLeagueCombo;
    /// <summary>
    /// ClubStat is split by the four ClubInfoLabel fields. ClubStat1–7 come first and ClubStat8–11
    /// follow, so the run ends at 11.
    /// </summary>
    internal NumericSpinner ClubStat1;
    internal NumericSpinner ClubStat2;
    internal NumericSpinner ClubStat3;
    internal NumericSpinner ClubStat4;
    internal NumericSpinner ClubStat5;
    internal NumericSpinner ClubStat6;
    internal NumericSpinner ClubStat7;
    internal System.Windows.Controls.Label ClubInfoLabel1;
    internal System.Windows.Controls.Label ClubInfoLabel2;
    internal System.Windows.Controls.Label ClubInfoLabel3;
    internal System.Windows.Controls.Label ClubInfoLabel4;
    internal NumericSpinner ClubStat8;
    internal NumericSpinner ClubStat9;
    internal NumericSpinner ClubStat10;
    internal NumericSpinner ClubStat11;
    /// <summary>
    /// ClubDetailLabel1–5 are Labels, not spinners, despite sharing the Detail naming with the
    /// staff spinners.
    /// </summary>
    internal System.Windows.Controls.Label ClubDetailLabel1;
    internal System.Windows.Controls.Label ClubDetailLabel2;
    internal System.Windows.Controls.Label ClubDetailLabel3;
    internal System.Windows.Controls.Label ClubDetailLabel4;
    internal System.Windows.Controls.Label ClubDetailLabel5;
    internal System.Windows.Controls.Border ClubNotesBorder;
    internal System.Windows.Controls.Label ClubNotesLabel;
    internal System.Windows.Controls.TextBox ClubNotesBox;
    internal System.Windows.Controls.Border ClubSearchBorder;
    internal System.Windows.Controls.Label ClubSearchLabel;
    internal System.Windows.Controls.TextBox ClubSearchBox;
    /// <summary>
    /// Rename and code follow the same Border, Label and TextBox triple as notes and search. Each
    /// TextBox is a separate field from the others.
    /// </summary>
    internal System.Windows.Controls.Border ClubRenameBorder;
    internal System.Windows.Controls.Label ClubRenameLabel;
    internal System.Windows.Controls.TextBox ClubRenameBox;
    internal System.Windows.Controls.Border ClubCodeBorder;
    internal System.Windows.Controls.Label ClubCodeLabel;
    internal System.Windows.Controls.TextBox ClubCodeBox;
    /// <summary>
    /// Save, Reset and Delete are plain Buttons declared side by side. Each one is tied to its own
    /// element and any handler only through Connect or other code.
    /// </summary>
    internal System.Windows.Controls.ComboBox ClubTypeCombo;
    internal System.Windows.Controls.Button ClubSaveButton;
    internal System.Windows.Controls.Button ClubResetButton;
    internal System.Windows.Controls.Button ClubDeleteButton;

    /// <summary>
    /// Starts as false, as every bool field does, and no line in this file changes it.
    /// </summary>
    private bool isLoaded;
  }
}
