/*
 * Holds the state of a sealed WPF window type derived from OverlayWindow. It declares a few
 * private and public state fields, followed by a long run of internal fields typed as WPF controls
 * and as the project's NumericSpinner, IconTabItem and BidPanel controls. The class declares no
 * methods. Because it implements System.Windows.Markup.IComponentConnector, WPF expects it to
 * provide InitializeComponent and Connect(int, object); Connect is how the markup loader passes
 * each connected element to the object. Every field starts at its default value, false or null,
 * because none has an initializer.
 */
namespace App.Views
{
    using Norvatec.Framework.GameObjects;
    using System.Windows.Controls.Primitives;
    using System.Windows.Forms;
    using System.Windows.Media.Animation;

    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;

    internal sealed partial class PlayerFilterWindow : OverlayWindow, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Starts as false because a bool field with no initializer defaults to false; nothing in
        /// the declarations sets it.
        /// </summary>
        private bool contentLoaded;

        /// <summary>
        /// The class is internal, so this public field is reachable only inside the assembly. It is
        /// a field rather than a property, so WPF data binding cannot target it and assigning it
        /// raises no change notification.
        /// </summary>
        public bool IsEditMode;

        /// <summary>
        /// Typed as object, so any member access on the stored value needs a cast or a type test
        /// first. It is null until something assigns it.
        /// </summary>
        private object dataContext;

        /// <summary>
        /// Public field of type StatusCode that any code in the assembly can assign directly, with
        /// no validation step. If StatusCode is an enum, an unset field holds its zero value.
        /// </summary>
        public StatusCode Mode;

        /// <summary>
        /// Reference to a Club object from the imported game-objects namespace. It is null until
        /// assigned, so reads must allow for null.
        /// </summary>
        private Norvatec.Framework.GameObjects.Club currentClub;

        /// <summary>
        /// First of five private LoadContext fields, together with ageFilter, UpperRank,
        /// clubStatusBinding and clubNotesBinding. Their names mix casing styles, and C# names are
        /// case-sensitive, so a reference must match each spelling exactly.
        /// </summary>
        private LoadContext LowerRank;

        private LoadContext ageFilter;

        private LoadContext UpperRank;

        private LoadContext clubStatusBinding;

        private LoadContext clubNotesBinding;

        /// <summary>
        /// Control fields carry the full System.Windows.Controls prefix because the
        /// System.Windows.Forms import also defines Label, Button, TextBox, ComboBox, CheckBox,
        /// ListBox, TabControl and GroupBox. An unqualified name would be ambiguous between the two
        /// namespaces and would not compile, so new fields of these types need the same prefix.
        /// </summary>
        internal System.Windows.Controls.Label TitleLabel;

        internal System.Windows.Controls.Button SaveButton;

        internal System.Windows.Controls.TabControl MainTabControl;

        /// <summary>
        /// First of three IconTabItem fields; the others are rowStatusPanel and noticeBlock.
        /// IconTabItem has no counterpart in the Windows Forms import, so it is written without a
        /// namespace prefix.
        /// </summary>
        internal IconTabItem HeaderPicker;

        internal System.Windows.Controls.Grid MainLayoutGrid;

        internal System.Windows.Controls.TabControl SubTabControl;

        internal System.Windows.Controls.TabItem DetailsTabItem;

        internal System.Windows.Controls.Grid DetailsGrid;

        internal System.Windows.Controls.Label NameLabel;

        internal System.Windows.Controls.Label FoundedLabel;

        internal System.Windows.Controls.Label CityLabel;

        internal System.Windows.Controls.Label StadiumLabel;

        internal System.Windows.Controls.Label CapacityLabel;

        internal System.Windows.Controls.Label BudgetLabel;

        internal System.Windows.Controls.Label WageLabel;

        internal System.Windows.Controls.Label SponsorLabel;

        internal System.Windows.Controls.Label ManagerLabel;

        internal System.Windows.Controls.Label KitLabel;

        internal System.Windows.Controls.Label ColourLabel;

        internal System.Windows.Controls.TextBox NameBox;

        /// <summary>
        /// NumericSpinner is a project control rather than a WPF one. It is declared by its short
        /// name because that name does not clash with any type brought in by the imports.
        /// </summary>
        internal NumericSpinner HomeSlotCard;

        internal NumericSpinner AwaySlotCard;

        internal System.Windows.Controls.ComboBox CitySelect;

        internal System.Windows.Controls.Label CountryLabel;

        internal System.Windows.Controls.CheckBox ActiveCheck;

        internal System.Windows.Controls.CheckBox YouthCheck;

        internal System.Windows.Controls.Label PromotionLabel;

        internal System.Windows.Controls.CheckBox RelegationCheck;

        internal NumericSpinner GoalkeeperCard;

        internal NumericSpinner DefenderCard;

        internal NumericSpinner MidfielderCard;

        internal NumericSpinner ForwardCard;

        internal System.Windows.Controls.Grid SquadGrid;

        internal System.Windows.Controls.TextBox SearchBox;

        internal System.Windows.Controls.Button SearchButton;

        internal System.Windows.Controls.CheckBox FilterCheck;

        internal System.Windows.Controls.Label PositionLabel;

        internal System.Windows.Controls.Label AgeLabel;

        internal System.Windows.Controls.Label RatingLabel;

        internal System.Windows.Controls.Label FormLabel;

        internal System.Windows.Controls.Label FitnessLabel;

        internal System.Windows.Controls.Label MoraleLabel;

        internal NumericSpinner StarterCard;

        internal NumericSpinner SubstituteCard;

        internal NumericSpinner ReserveCard;

        internal NumericSpinner YouthCard;

        internal NumericSpinner LoanCard;

        internal NumericSpinner InjuredCard;

        internal System.Windows.Controls.Label SquadNumberLabel;

        internal System.Windows.Controls.Label SquadNameLabel;

        internal System.Windows.Controls.Label SquadValueLabel;

        internal System.Windows.Controls.Label SquadAgeLabel;

        internal System.Windows.Controls.Label SquadPositionLabel;

        internal System.Windows.Controls.Label SquadRatingLabel;

        /// <summary>
        /// The Min and Max spinners for strength, stamina, speed, fitness and morale are separate,
        /// independent fields. No rule linking a minimum to its maximum is expressed in these
        /// declarations.
        /// </summary>
        internal NumericSpinner MinStrength;

        internal NumericSpinner MaxStrength;

        internal NumericSpinner MinStamina;

        internal NumericSpinner MaxStamina;

        internal NumericSpinner MinSpeed;

        internal NumericSpinner MaxSpeed;

        /// <summary>
        /// The only field of type BidPanel in the window. The name Role is used as it stands, and
        /// it sits next to the RoleCheck check box.
        /// </summary>
        internal BidPanel Role;

        internal System.Windows.Controls.CheckBox RoleCheck;

        internal System.Windows.Controls.Label RosterNameLabel;

        internal System.Windows.Controls.Label RosterAgeLabel;

        internal System.Windows.Controls.Label RosterRatingLabel;

        internal System.Windows.Controls.Label RosterValueLabel;

        internal NumericSpinner MinFitness;

        internal NumericSpinner MaxFitness;

        internal System.Windows.Controls.ComboBox FirstPositionBox;

        internal NumericSpinner MinMorale;

        internal NumericSpinner MaxMorale;

        internal System.Windows.Controls.ComboBox RosterFilterSelect;

        internal System.Windows.Controls.Label RosterStatusLabel;

        internal System.Windows.Controls.Label RosterTrendLabel;

        internal System.Windows.Controls.TextBox RosterSearchBox;

        internal System.Windows.Controls.Button RosterAddButton;

        internal System.Windows.Controls.ComboBox RosterPositionSelect;

        internal System.Windows.Controls.Grid RosterGrid;

        internal System.Windows.Controls.Label TransferTitleLabel;

        internal System.Windows.Controls.Label TransferFeeLabel;

        internal System.Windows.Controls.Label TransferWageLabel;

        internal System.Windows.Controls.Label TransferDateLabel;

        internal System.Windows.Controls.Label TransferBuyerLabel;

        internal System.Windows.Controls.Label TransferSellerLabel;

        internal System.Windows.Controls.Grid TransferGrid;

        internal System.Windows.Controls.CheckBox TransferAcceptCheck;

        internal System.Windows.Controls.Label TransferNoteLabel;

        internal System.Windows.Controls.Border TransferNoteBorder;

        internal System.Windows.Controls.Label OptionLabel06;

        internal System.Windows.Controls.TextBox TransferFeeBox;

        internal System.Windows.Controls.Label OptionLabel12;

        internal System.Windows.Controls.TextBox TransferWageBox;

        internal System.Windows.Controls.Label TransferTermsLabel;

        internal System.Windows.Controls.Grid TransferDateGrid;

        internal System.Windows.Controls.CheckBox TransferUrgentCheck;

        internal System.Windows.Controls.Label TransferUrgentLabel;

        internal System.Windows.Controls.Border TransferUrgentBorder;

        internal System.Windows.Controls.Label OptionLabel07;

        internal System.Windows.Controls.TextBox TransferTermsBox;

        internal System.Windows.Controls.Label OptionLabel03;

        internal System.Windows.Controls.TextBox TransferBonusBox;

        internal System.Windows.Controls.Label TransferClauseLabel;

        internal System.Windows.Controls.Grid ClauseGrid;

        internal System.Windows.Controls.CheckBox ClauseCheck;

        internal System.Windows.Controls.Label ClauseLabel;

        internal System.Windows.Controls.Border ClauseBorder;

        internal System.Windows.Controls.Label ClauseTitleLabel;

        internal System.Windows.Controls.TextBox ClauseBox;

        internal System.Windows.Controls.Label ClauseNoteLabel;

        internal System.Windows.Controls.TextBox ClauseNoteBox;

        internal System.Windows.Controls.Label ClauseDurationLabel;

        internal System.Windows.Controls.Grid ClauseDurationGrid;

        internal System.Windows.Controls.CheckBox ClauseDurationCheck;

        internal System.Windows.Controls.Label ClauseDurationTitle;

        internal System.Windows.Controls.Border ClauseDurationBorder;

        internal System.Windows.Controls.TextBox ClauseDurationBox;

        internal System.Windows.Controls.Grid ClauseOptionGrid;

        internal System.Windows.Controls.CheckBox ClauseOptionCheck;

        internal System.Windows.Controls.Label ClauseOptionLabel;

        internal System.Windows.Controls.Border ClauseOptionBorder;

        internal System.Windows.Controls.TextBox ClauseOptionBox;

        internal System.Windows.Controls.Grid ClauseSetGrid;

        internal System.Windows.Controls.CheckBox ClauseSetCheck;

        internal System.Windows.Controls.Label ClauseSetLabel;

        internal System.Windows.Controls.Border ClauseSetBorder;

        internal System.Windows.Controls.TextBox ClauseSetBox;

        internal System.Windows.Controls.Label ClauseSetTitleLabel;

        internal System.Windows.Controls.Label ClauseSetNoteLabel;

        internal System.Windows.Controls.Label ClauseSetValueLabel;

        internal System.Windows.Controls.Label ClauseSetDateLabel;

        internal System.Windows.Controls.Label ClauseSetEndLabel;

        internal System.Windows.Controls.Label ClauseSetStartLabel;

        internal System.Windows.Controls.ComboBox ClauseTypeSelect;

        internal System.Windows.Controls.ComboBox ClauseScopeSelect;

        internal System.Windows.Controls.TextBox ClauseScopeBox;

        internal System.Windows.Controls.Button ClauseApplyButton;

        internal System.Windows.Controls.Border ClauseApplyBorder;

        internal System.Windows.Controls.Label ClauseApplyLabel;

        internal System.Windows.Controls.TextBox ClauseApplyBox;

        internal System.Windows.Controls.Label ClauseApplyNoteLabel;

        internal System.Windows.Controls.TextBox ClauseApplyNoteBox;

        internal System.Windows.Controls.Label ClauseApplyTitleLabel;

        /// <summary>
        /// The trailing digit keeps this field distinct from ClauseApplyBorderTwo, which is
        /// declared further down. The two names differ only by that suffix, so an edit meant for
        /// one can easily land on the other.
        /// </summary>
        internal System.Windows.Controls.Border ClauseApplyBorderTwo2;

        internal System.Windows.Controls.Label ClauseApplyValueLabel;

        internal System.Windows.Controls.TextBox ClauseApplyValueBox;

        internal System.Windows.Controls.Label ClauseApplyDateLabel;

        internal System.Windows.Controls.TextBox ClauseApplyDateBox;

        internal System.Windows.Controls.Label ClauseApplyEndLabel;

        internal System.Windows.Controls.Border ClauseApplyEndBorder;

        internal System.Windows.Controls.Label ClauseApplyEndTitle;

        internal System.Windows.Controls.TextBox ClauseApplyEndBox;

        internal System.Windows.Controls.Label ClauseApplyStartLabel;

        internal System.Windows.Controls.TextBox ClauseApplyStartBox;

        internal System.Windows.Controls.Label ClauseApplyStartTitle;

        internal System.Windows.Controls.Label ClauseApplyStartNote;

        internal System.Windows.Controls.Label ClauseApplyStartValue;

        internal System.Windows.Controls.ComboBox ClauseApplySelectOne;

        internal System.Windows.Controls.ComboBox ClauseApplySelectTwo;

        internal System.Windows.Controls.Grid ClauseApplyGrid;

        internal NumericSpinner ClauseApplySpinner01;

        internal NumericSpinner ClauseApplySpinner02;

        internal NumericSpinner ClauseApplySpinner03;

        internal NumericSpinner ClauseApplySpinner04;

        internal NumericSpinner ClauseApplySpinner05;

        internal NumericSpinner ClauseApplySpinner06;

        internal NumericSpinner ClauseApplySpinner07;

        internal NumericSpinner ClauseApplySpinner08;

        internal NumericSpinner ClauseApplySpinner09;

        internal NumericSpinner ClauseApplySpinner10;

        internal NumericSpinner ClauseApplySpinner11;

        internal NumericSpinner ClauseApplySpinner12;

        internal NumericSpinner ClauseApplySpinner13;

        internal NumericSpinner ClauseApplySpinner14;

        internal NumericSpinner ClauseApplySpinner15;

        internal NumericSpinner ClauseApplySpinner16;

        internal NumericSpinner ClauseApplySpinner17;

        internal NumericSpinner ClauseApplySpinner18;

        internal NumericSpinner ClauseApplySpinner19;

        internal NumericSpinner ClauseApplySpinner20;

        internal NumericSpinner ClauseApplySpinner21;

        internal NumericSpinner ClauseApplySpinner22;

        internal NumericSpinner ClauseApplySpinner23;

        internal NumericSpinner ClauseApplySpinner24;

        internal NumericSpinner ClauseApplySpinner25;

        internal NumericSpinner ClauseApplySpinner26;

        internal NumericSpinner ClauseApplySpinner27;

        internal NumericSpinner ClauseApplySpinner28;

        internal System.Windows.Controls.Label ClauseApplyHeaderLabel;

        internal System.Windows.Controls.Label ClauseApplyFooterLabel;

        internal System.Windows.Controls.Label ClauseApplyFooterNote;

        internal System.Windows.Controls.Label ClauseApplyFooterValue;

        internal System.Windows.Controls.Label ClauseApplyFooterDate;

        internal System.Windows.Controls.Label ClauseApplyFooterEnd;

        internal System.Windows.Controls.Label ClauseApplyFooterStart;

        internal System.Windows.Controls.Label ClauseApplyFooterTitle;

        internal System.Windows.Controls.Label ClauseApplyFooterBorder;

        internal System.Windows.Controls.Label ClauseApplyFooterBox;

        internal System.Windows.Controls.Label ClauseApplyFooterCheck;

        internal System.Windows.Controls.Label ClauseApplyFooterTag;

        internal System.Windows.Controls.Label ClauseApplyFooterMark;

        internal System.Windows.Controls.Label ClauseApplyFooterStatus;

        internal NumericSpinner ClauseApplyCardOne;

        internal NumericSpinner ClauseApplyCardTwo;

        internal NumericSpinner ClauseApplyCardThree;

        internal NumericSpinner ClauseApplyCardFour;

        internal NumericSpinner ClauseApplyCardFive;

        internal NumericSpinner ClauseApplyCardSix;

        internal NumericSpinner ClauseApplyCardSeven;

        internal NumericSpinner ClauseApplyCardEight;

        internal NumericSpinner ClauseApplyCardNine;

        internal NumericSpinner ClauseApplyCardTen;

        internal NumericSpinner ClauseApplyCardEleven;

        internal NumericSpinner ClauseApplyCardTwelve;

        internal NumericSpinner ClauseApplyCardThirteen;

        internal NumericSpinner ClauseApplyCardFourteen;

        internal NumericSpinner ClauseApplyCardFifteen;

        internal NumericSpinner ClauseApplyCardSixteen;

        internal NumericSpinner ClauseApplyCardSeventeen;

        internal NumericSpinner ClauseApplyCardEighteen;

        internal NumericSpinner ClauseApplyCardNineteen;

        internal NumericSpinner ClauseApplyCardTwenty;

        internal NumericSpinner ClauseApplyCardTwentyOne;

        internal NumericSpinner ClauseApplyCardTwentyTwo;

        internal System.Windows.Controls.Label ClauseApplyLabelOne;

        internal System.Windows.Controls.Label ClauseApplyLabelTwo;

        internal System.Windows.Controls.Label ClauseApplyLabelThree;

        internal System.Windows.Controls.Label ClauseApplyLabelFour;

        internal System.Windows.Controls.Label ClauseApplyLabelFive;

        internal System.Windows.Controls.Label ClauseApplyLabelSix;

        internal System.Windows.Controls.Label ClauseApplyLabelSeven;

        internal System.Windows.Controls.Label ClauseApplyLabelEight;

        internal System.Windows.Controls.Label ClauseApplyLabelNine;

        internal System.Windows.Controls.Label ClauseApplyLabelTen;

        internal System.Windows.Controls.Label ClauseApplyLabelEleven;

        internal System.Windows.Controls.Grid ClauseApplyGridTwo;

        internal NumericSpinner GridTwoSpinner01;

        internal NumericSpinner GridTwoSpinner02;

        internal NumericSpinner GridTwoSpinner03;

        internal NumericSpinner GridTwoSpinner04;

        internal NumericSpinner GridTwoSpinner05;

        internal NumericSpinner GridTwoSpinner06;

        internal NumericSpinner GridTwoSpinner07;

        internal NumericSpinner GridTwoSpinner08;

        internal NumericSpinner GridTwoSpinner09;

        internal NumericSpinner GridTwoSpinner10;

        internal NumericSpinner GridTwoSpinner11;

        internal NumericSpinner GridTwoSpinner12;

        internal NumericSpinner GridTwoSpinner13;

        internal NumericSpinner GridTwoSpinner14;

        internal NumericSpinner GridTwoSpinner15;

        internal NumericSpinner GridTwoSpinner16;

        internal NumericSpinner GridTwoSpinner17;

        internal NumericSpinner GridTwoSpinner18;

        internal NumericSpinner GridTwoSpinner19;

        internal NumericSpinner GridTwoSpinner20;

        internal NumericSpinner GridTwoSpinner21;

        internal NumericSpinner GridTwoSpinner22;

        internal NumericSpinner GridTwoSpinner23;

        internal NumericSpinner GridTwoSpinner24;

        internal NumericSpinner GridTwoSpinner25;

        internal NumericSpinner GridTwoSpinner26;

        internal NumericSpinner GridTwoSpinner27;

        internal NumericSpinner GridTwoSpinner28;

        internal System.Windows.Controls.Label GridTwoLabel01;

        internal System.Windows.Controls.Label GridTwoLabel02;

        internal System.Windows.Controls.Label GridTwoLabel03;

        internal System.Windows.Controls.Label GridTwoLabel04;

        internal System.Windows.Controls.Label GridTwoLabel05;

        internal System.Windows.Controls.Label GridTwoLabel06;

        internal System.Windows.Controls.Label GridTwoLabel07;

        internal System.Windows.Controls.Label GridTwoLabel08;

        internal System.Windows.Controls.Label GridTwoLabel09;

        internal System.Windows.Controls.Label GridTwoLabel10;

        internal System.Windows.Controls.Label GridTwoLabel11;

        internal System.Windows.Controls.Label GridTwoLabel12;

        internal System.Windows.Controls.Label GridTwoLabel13;

        internal System.Windows.Controls.Label GridTwoLabel14;

        internal NumericSpinner GridTwoSpinner29;

        internal NumericSpinner GridTwoSpinner30;

        internal NumericSpinner GridTwoSpinner31;

        internal NumericSpinner GridTwoSpinner32;

        internal NumericSpinner GridTwoSpinner33;

        internal NumericSpinner GridTwoSpinner34;

        internal NumericSpinner GridTwoSpinner35;

        internal NumericSpinner GridTwoSpinner36;

        internal NumericSpinner GridTwoSpinner37;

        internal NumericSpinner GridTwoSpinner38;

        internal NumericSpinner GridTwoSpinner39;

        internal NumericSpinner GridTwoSpinner40;

        internal NumericSpinner GridTwoSpinner41;

        internal NumericSpinner GridTwoSpinner42;

        internal NumericSpinner GridTwoSpinner43;

        internal NumericSpinner GridTwoSpinner44;

        internal System.Windows.Controls.Label ClauseApplyLabelTwelve;

        internal System.Windows.Controls.Label ClauseApplyLabelThirteen;

        internal System.Windows.Controls.Label ClauseApplyLabelFourteen;

        internal System.Windows.Controls.Label ClauseApplyLabelFifteen;

        internal System.Windows.Controls.Label ClauseApplyLabelSixteen;

        internal System.Windows.Controls.Label ClauseApplyLabelSeventeen;

        internal System.Windows.Controls.Label ClauseApplyLabelEighteen;

        internal System.Windows.Controls.Label ClauseApplyLabelNineteen;

        internal System.Windows.Controls.Grid ClauseApplyGridThree;

        internal NumericSpinner GridThreeSpinner01;

        internal NumericSpinner GridThreeSpinner02;

        internal NumericSpinner GridThreeSpinner03;

        internal NumericSpinner GridThreeSpinner04;

        internal NumericSpinner GridThreeSpinner05;

        internal NumericSpinner GridThreeSpinner06;

        internal NumericSpinner GridThreeSpinner07;

        internal NumericSpinner GridThreeSpinner08;

        internal NumericSpinner GridThreeSpinner09;

        internal NumericSpinner GridThreeSpinner10;

        internal NumericSpinner GridThreeSpinner11;

        internal NumericSpinner GridThreeSpinner12;

        internal NumericSpinner GridThreeSpinner13;

        internal NumericSpinner GridThreeSpinner14;

        internal NumericSpinner GridThreeSpinner15;

        internal NumericSpinner GridThreeSpinner16;

        internal NumericSpinner GridThreeSpinner17;

        internal NumericSpinner GridThreeSpinner18;

        internal System.Windows.Controls.Label ClauseApplyLabelTwenty;

        internal System.Windows.Controls.Label ClauseApplyLabelTwentyOne;

        internal System.Windows.Controls.Label ClauseApplyLabelTwentyTwo;

        internal System.Windows.Controls.Label ClauseApplyLabelTwentyThree;

        internal System.Windows.Controls.Label ClauseApplyLabelTwentyFour;

        internal System.Windows.Controls.Label ClauseApplyLabelTwentyFive;

        internal System.Windows.Controls.Label ClauseApplyLabelTwentySix;

        internal System.Windows.Controls.Label ClauseApplyLabelTwentySeven;

        internal System.Windows.Controls.Label ClauseApplyLabelTwentyEight;

        internal NumericSpinner GridThreeSpinner19;

        internal NumericSpinner GridThreeSpinner20;

        internal NumericSpinner GridThreeSpinner21;

        internal NumericSpinner GridThreeSpinner22;

        internal NumericSpinner GridThreeSpinner23;

        internal NumericSpinner GridThreeSpinner24;

        internal NumericSpinner GridThreeSpinner25;

        internal NumericSpinner GridThreeSpinner26;

        internal System.Windows.Controls.Label GridThreeLabel01;

        internal System.Windows.Controls.Label GridThreeLabel02;

        internal System.Windows.Controls.Label GridThreeLabel03;

        internal System.Windows.Controls.Label GridThreeLabel04;

        internal NumericSpinner GridThreeSpinner27;

        internal NumericSpinner GridThreeSpinner28;

        internal NumericSpinner GridThreeSpinner29;

        internal NumericSpinner GridThreeSpinner30;

        internal System.Windows.Controls.Label GridThreeLabel05;

        internal System.Windows.Controls.Label GridThreeLabel06;

        internal System.Windows.Controls.Grid PlayerListGrid;

        /// <summary>
        /// The window's single ListBox field. It is qualified like the other WPF controls, since
        /// Windows Forms also defines a ListBox.
        /// </summary>
        internal System.Windows.Controls.ListBox PlayerList;

        internal System.Windows.Controls.Button PlayerListFirstButton;

        internal System.Windows.Controls.Button PlayerListSecondButton;

        internal IconTabItem rowStatusPanel;

        internal System.Windows.Controls.TabControl AttributeTabControl;

        /// <summary>
        /// Lower-case field names such as goalkeepingGrid, defendingGrid, passingGrid,
        /// shootingGrid, dateTextBox, promotionCheckBox and ownerTextBox follow a different
        /// convention from their Pascal-case neighbours. They must be referenced with exactly this
        /// casing.
        /// </summary>
        internal System.Windows.Controls.Grid goalkeepingGrid;

        internal System.Windows.Controls.GroupBox GoalkeepingGroupBox;

        internal System.Windows.Controls.Label GoalkeepingLabel01;

        internal System.Windows.Controls.Label GoalkeepingLabel02;

        internal System.Windows.Controls.Label GoalkeepingLabel03;

        internal System.Windows.Controls.Label GoalkeepingLabel04;

        internal System.Windows.Controls.Label GoalkeepingLabel05;

        internal System.Windows.Controls.Label GoalkeepingLabel06;

        internal System.Windows.Controls.Label GoalkeepingLabel07;

        internal System.Windows.Controls.Label GoalkeepingLabel08;

        internal System.Windows.Controls.Label GoalkeepingLabel09;

        internal System.Windows.Controls.Label GoalkeepingLabel10;

        internal System.Windows.Controls.TextBox GoalkeepingTextBox;

        internal NumericSpinner GoalkeepingSpinner01;

        internal NumericSpinner GoalkeepingSpinner02;

        internal System.Windows.Controls.ComboBox TertiarySortBox;

        internal System.Windows.Controls.CheckBox GoalkeepingCheck01;

        internal System.Windows.Controls.CheckBox GoalkeepingCheck02;

        internal NumericSpinner GoalkeepingSpinner03;

        internal NumericSpinner GoalkeepingSpinner04;

        internal NumericSpinner GoalkeepingSpinner05;

        internal NumericSpinner GoalkeepingSpinner06;

        internal System.Windows.Controls.Grid DateGrid;

        internal System.Windows.Controls.TextBox dateTextBox;

        internal System.Windows.Controls.Button DateButton;

        internal System.Windows.Controls.Label DateLabel;

        internal System.Windows.Controls.CheckBox promotionCheckBox;

        internal System.Windows.Controls.Label GoalkeepingLabel11;

        internal System.Windows.Controls.Label GoalkeepingLabel12;

        internal System.Windows.Controls.Label GoalkeepingLabel13;

        internal System.Windows.Controls.Label GoalkeepingLabel14;

        internal System.Windows.Controls.Label GoalkeepingLabel15;

        internal System.Windows.Controls.Label GoalkeepingLabel16;

        internal NumericSpinner GoalkeepingSpinner07;

        internal NumericSpinner GoalkeepingSpinner08;

        internal NumericSpinner GoalkeepingSpinner09;

        internal NumericSpinner GoalkeepingSpinner10;

        internal NumericSpinner GoalkeepingSpinner11;

        internal NumericSpinner GoalkeepingSpinner12;

        internal System.Windows.Controls.Label GoalkeepingLabel17;

        internal System.Windows.Controls.Label GoalkeepingLabel18;

        internal System.Windows.Controls.Label GoalkeepingLabel19;

        internal System.Windows.Controls.Label GoalkeepingLabel20;

        internal System.Windows.Controls.Label GoalkeepingLabel21;

        internal System.Windows.Controls.Label GoalkeepingLabel22;

        internal NumericSpinner GoalkeepingSpinner13;

        internal NumericSpinner GoalkeepingSpinner14;

        internal NumericSpinner GoalkeepingSpinner15;

        internal NumericSpinner GoalkeepingSpinner16;

        internal NumericSpinner GoalkeepingSpinner17;

        internal NumericSpinner GoalkeepingSpinner18;

        internal System.Windows.Controls.Label GoalkeepingLabel23;

        internal System.Windows.Controls.Label GoalkeepingLabel24;

        internal System.Windows.Controls.Label GoalkeepingLabel25;

        internal System.Windows.Controls.Label GoalkeepingLabel26;

        internal System.Windows.Controls.ComboBox SessionComboBox;

        internal System.Windows.Controls.TextBox ownerTextBox;

        internal System.Windows.Controls.Button OwnerButton;

        internal System.Windows.Controls.ComboBox JobTypeComboBox;

        internal System.Windows.Controls.Border JobBorder;

        internal System.Windows.Controls.Label OptionLabel13;

        internal System.Windows.Controls.TextBox JobTextBoxOne;

        internal System.Windows.Controls.Label OptionLabel14;

        internal System.Windows.Controls.TextBox JobTextBoxTwo;

        internal System.Windows.Controls.Label JobLabel01;

        internal System.Windows.Controls.Label JobLabel02;

        internal System.Windows.Controls.Label JobLabel03;

        internal System.Windows.Controls.Label JobLabel04;

        internal System.Windows.Controls.Label JobLabel05;

        internal System.Windows.Controls.Label JobLabel06;

        internal System.Windows.Controls.Label JobLabel07;

        internal System.Windows.Controls.Label JobLabel08;

        internal System.Windows.Controls.Label JobLabel09;

        internal System.Windows.Controls.Label JobLabel10;

        internal NumericSpinner JobSpinner01;

        internal NumericSpinner JobSpinner02;

        internal NumericSpinner JobSpinner03;

        internal NumericSpinner JobSpinner04;

        internal NumericSpinner JobSpinner05;

        internal NumericSpinner JobSpinner06;

        internal NumericSpinner JobSpinner07;

        internal NumericSpinner JobSpinner08;

        internal NumericSpinner JobSpinner09;

        internal NumericSpinner JobSpinner10;

        internal NumericSpinner JobSpinner11;

        internal NumericSpinner JobSpinner12;

        internal NumericSpinner JobSpinner13;

        internal NumericSpinner JobSpinner14;

        internal NumericSpinner JobSpinner15;

        internal NumericSpinner JobSpinner16;

        internal NumericSpinner JobSpinner17;

        internal NumericSpinner JobSpinner18;

        internal System.Windows.Controls.Grid defendingGrid;

        internal System.Windows.Controls.Label DefendingLabel01;

        internal System.Windows.Controls.Label DefendingLabel02;

        internal System.Windows.Controls.Label DefendingLabel03;

        internal System.Windows.Controls.Label DefendingLabel04;

        internal System.Windows.Controls.Label DefendingLabel05;

        internal System.Windows.Controls.Label DefendingLabel06;

        internal System.Windows.Controls.Label DefendingLabel07;

        internal System.Windows.Controls.Label DefendingLabel08;

        internal System.Windows.Controls.Label DefendingLabel09;

        internal System.Windows.Controls.Label DefendingLabel10;

        internal NumericSpinner DefendingSpinner01;

        internal NumericSpinner DefendingSpinner02;

        internal NumericSpinner DefendingSpinner03;

        internal NumericSpinner DefendingSpinner04;

        internal NumericSpinner DefendingSpinner05;

        internal NumericSpinner DefendingSpinner06;

        internal NumericSpinner DefendingSpinner07;

        internal NumericSpinner DefendingSpinner08;

        internal NumericSpinner DefendingSpinner09;

        internal NumericSpinner DefendingSpinner10;

        internal NumericSpinner DefendingSpinner11;

        internal NumericSpinner DefendingSpinner12;

        internal NumericSpinner DefendingSpinner13;

        internal NumericSpinner DefendingSpinner14;

        internal NumericSpinner DefendingSpinner15;

        internal NumericSpinner DefendingSpinner16;

        internal NumericSpinner DefendingSpinner17;

        internal NumericSpinner DefendingSpinner18;

        internal NumericSpinner DefendingSpinner19;

        internal NumericSpinner DefendingSpinner20;

        internal NumericSpinner DefendingSpinner21;

        internal NumericSpinner DefendingSpinner22;

        internal NumericSpinner DefendingSpinner23;

        internal NumericSpinner DefendingSpinner24;

        internal NumericSpinner DefendingSpinner25;

        internal NumericSpinner DefendingSpinner26;

        internal NumericSpinner DefendingSpinner27;

        internal NumericSpinner DefendingSpinner28;

        internal NumericSpinner DefendingSpinner29;

        internal NumericSpinner DefendingSpinner30;

        internal NumericSpinner DefendingSpinner31;

        internal NumericSpinner DefendingSpinner32;

        internal NumericSpinner DefendingSpinner33;

        internal NumericSpinner DefendingSpinner34;

        internal System.Windows.Controls.Label DefendingLabel11;

        internal System.Windows.Controls.Label DefendingLabel12;

        internal System.Windows.Controls.Label DefendingLabel13;

        internal System.Windows.Controls.Label DefendingLabel14;

        internal System.Windows.Controls.Label DefendingLabel15;

        internal System.Windows.Controls.Label DefendingLabel16;

        internal System.Windows.Controls.Label DefendingLabel17;

        internal System.Windows.Controls.Grid passingGrid;

        internal NumericSpinner PassingSpinner01;

        internal NumericSpinner PassingSpinner02;

        internal NumericSpinner PassingSpinner03;

        internal NumericSpinner PassingSpinner04;

        internal NumericSpinner PassingSpinner05;

        internal NumericSpinner PassingSpinner06;

        internal NumericSpinner PassingSpinner07;

        internal NumericSpinner PassingSpinner08;

        internal NumericSpinner PassingSpinner09;

        internal NumericSpinner PassingSpinner10;

        internal NumericSpinner PassingSpinner11;

        internal NumericSpinner PassingSpinner12;

        internal NumericSpinner PassingSpinner13;

        internal NumericSpinner PassingSpinner14;

        internal NumericSpinner PassingSpinner15;

        internal NumericSpinner PassingSpinner16;

        internal NumericSpinner PassingSpinner17;

        internal NumericSpinner PassingSpinner18;

        internal NumericSpinner PassingSpinner19;

        internal NumericSpinner PassingSpinner20;

        internal NumericSpinner PassingSpinner21;

        internal NumericSpinner PassingSpinner22;

        internal NumericSpinner PassingSpinner23;

        internal NumericSpinner PassingSpinner24;

        internal NumericSpinner PassingSpinner25;

        internal NumericSpinner PassingSpinner26;

        internal NumericSpinner PassingSpinner27;

        internal NumericSpinner PassingSpinner28;

        internal System.Windows.Controls.Label PassingLabel01;

        internal System.Windows.Controls.Label PassingLabel02;

        internal System.Windows.Controls.Label PassingLabel03;

        internal System.Windows.Controls.Label PassingLabel04;

        internal System.Windows.Controls.Label PassingLabel05;

        internal System.Windows.Controls.Label PassingLabel06;

        internal System.Windows.Controls.Label PassingLabel07;

        internal System.Windows.Controls.Label PassingLabel08;

        internal System.Windows.Controls.Label PassingLabel09;

        internal System.Windows.Controls.Label PassingLabel10;

        internal System.Windows.Controls.Label PassingLabel11;

        internal System.Windows.Controls.Label PassingLabel12;

        internal System.Windows.Controls.Label PassingLabel13;

        internal System.Windows.Controls.Label PassingLabel14;

        internal NumericSpinner PassingSpinner29;

        internal NumericSpinner PassingSpinner30;

        internal NumericSpinner PassingSpinner31;

        internal NumericSpinner PassingSpinner32;

        internal NumericSpinner PassingSpinner33;

        internal NumericSpinner PassingSpinner34;

        internal NumericSpinner PassingSpinner35;

        internal NumericSpinner PassingSpinner36;

        internal System.Windows.Controls.Label PassingLabel15;

        internal System.Windows.Controls.Label PassingLabel16;

        internal System.Windows.Controls.Label PassingLabel17;

        internal System.Windows.Controls.Label PassingLabel18;

        internal System.Windows.Controls.Grid shootingGrid;

        internal NumericSpinner ShootingSpinner01;

        /// <summary>
        /// Declared among the shooting spinners but named as part of the ClauseApplyCard series.
        /// Declaration order has no effect on a class's fields, so a control is identified by its
        /// name, not its position in the list.
        /// </summary>
        internal NumericSpinner ClauseApplyCardTwentyThree;

        internal NumericSpinner ShootingSpinner02;

        internal NumericSpinner ShootingSpinner03;

        internal NumericSpinner ShootingSpinner04;

        internal NumericSpinner ShootingSpinner05;

        internal NumericSpinner ShootingSpinner06;

        internal NumericSpinner ShootingSpinner07;

        internal NumericSpinner ShootingSpinner08;

        internal NumericSpinner ShootingSpinner09;

        internal NumericSpinner ShootingSpinner10;

        internal NumericSpinner ShootingSpinner11;

        internal NumericSpinner ShootingSpinner12;

        internal NumericSpinner ShootingSpinner13;

        internal NumericSpinner ShootingSpinner14;

        internal NumericSpinner ShootingSpinner15;

        internal System.Windows.Controls.Label ShootingLabel01;

        internal System.Windows.Controls.Label ShootingLabel02;

        internal System.Windows.Controls.Label ShootingLabel03;

        internal System.Windows.Controls.Label ShootingLabel04;

        internal System.Windows.Controls.Label ShootingLabel05;

        internal System.Windows.Controls.Label ShootingLabel06;

        internal System.Windows.Controls.Label ShootingLabel07;

        internal System.Windows.Controls.Label ShootingLabel08;

        internal NumericSpinner ShootingSpinner16;

        internal NumericSpinner ShootingSpinner17;

        internal NumericSpinner ShootingSpinner18;

        internal NumericSpinner ShootingSpinner19;

        internal NumericSpinner ShootingSpinner20;

        internal NumericSpinner ShootingSpinner21;

        internal NumericSpinner ShootingSpinner22;

        internal NumericSpinner ShootingSpinner23;

        internal System.Windows.Controls.Label ShootingLabel09;

        internal System.Windows.Controls.Label ShootingLabel10;

        internal System.Windows.Controls.Label ShootingLabel11;

        internal System.Windows.Controls.Label ShootingLabel12;

        internal NumericSpinner ShootingSpinner24;

        internal NumericSpinner ShootingSpinner25;

        internal NumericSpinner ShootingSpinner26;

        internal NumericSpinner ShootingSpinner27;

        internal NumericSpinner ShootingSpinner28;

        internal NumericSpinner ShootingSpinner29;

        internal NumericSpinner ShootingSpinner30;

        internal NumericSpinner ShootingSpinner31;

        internal NumericSpinner ShootingSpinner32;

        internal NumericSpinner ShootingSpinner33;

        internal NumericSpinner ShootingSpinner34;

        internal NumericSpinner ShootingSpinner35;

        internal NumericSpinner ShootingSpinner36;

        internal NumericSpinner ShootingSpinner37;

        internal System.Windows.Controls.Label ShootingLabel13;

        internal System.Windows.Controls.Label ClauseApplyLabelTwentyNine;

        internal System.Windows.Controls.Label ClauseApplyLabelThirty;

        internal System.Windows.Controls.Label ClauseApplyLabelThirtyOne;

        internal System.Windows.Controls.Label ClauseApplyLabelThirtyTwo;

        internal System.Windows.Controls.Label ClauseApplyLabelThirtyThree;

        internal System.Windows.Controls.Label ClauseApplyLabelThirtyFour;

        internal IconTabItem noticeBlock;

        internal System.Windows.Controls.Grid ClauseApplyGridFour;

        internal System.Windows.Controls.Label GridFourLabel01;

        internal System.Windows.Controls.Label GridFourLabel02;

        internal System.Windows.Controls.Label GridFourLabel03;

        internal System.Windows.Controls.Label ClauseApplyLabelThirtyEight;

        internal System.Windows.Controls.Label ClauseApplyLabelThirtyNine;

        internal System.Windows.Controls.Label ClauseApplyLabelForty;

        internal System.Windows.Controls.Label ClauseApplyLabelFortyOne;

        internal System.Windows.Controls.Label ClauseApplyLabelFortyTwo;

        internal System.Windows.Controls.Label ClauseApplyLabelFortyThree;

        internal System.Windows.Controls.Label ClauseApplyLabelFortyFour;

        internal System.Windows.Controls.Label ClauseApplyLabelFortyFive;

        internal System.Windows.Controls.Label ClauseApplyLabelFortySix;

        internal System.Windows.Controls.Label ClauseApplyLabelFortySeven;

        internal System.Windows.Controls.Label ClauseApplyLabelFortyEight;

        internal System.Windows.Controls.Label ClauseApplyLabelFortyNine;

        internal System.Windows.Controls.Label ClauseApplyLabelFifty;

        internal System.Windows.Controls.Label ClauseApplyLabelFiftyOne;

        internal System.Windows.Controls.Label ClauseApplyLabelFiftyTwo;

        internal System.Windows.Controls.Label ClauseApplyLabelFiftyThree;

        internal System.Windows.Controls.Label ClauseApplyLabelFiftyFour;

        internal System.Windows.Controls.TextBox ClauseApplyBoxTwo;

        internal NumericSpinner ClauseApplyCardTwentyFour;

        internal NumericSpinner BudgetCap;

        internal System.Windows.Controls.ComboBox ClauseApplySelectThree;

        internal System.Windows.Controls.ComboBox ClauseApplySelectFour;

        internal NumericSpinner ClauseApplyCardTwentySix;

        internal NumericSpinner ClauseApplyCardTwentySeven;

        internal NumericSpinner ClauseApplyCardTwentyEight;

        internal NumericSpinner ClauseApplyCardTwentyNine;

        internal NumericSpinner ClauseApplyCardThirty;

        internal NumericSpinner ClauseApplyCardThirtyOne;

        internal NumericSpinner ClauseApplyCardThirtyTwo;

        internal NumericSpinner ClauseApplyCardThirtyThree;

        internal NumericSpinner ClauseApplyCardThirtyFour;

        internal NumericSpinner ClauseApplyCardThirtyFive;

        internal NumericSpinner ClauseApplyCardThirtySix;

        internal NumericSpinner ClauseApplyCardThirtySeven;

        internal NumericSpinner ClauseApplyCardThirtyEight;

        internal NumericSpinner ClauseApplyCardThirtyNine;

        internal System.Windows.Controls.Grid ClauseApplyGridFive;

        internal System.Windows.Controls.Button ClauseApplyButtonTwo;

        internal System.Windows.Controls.TextBox ClauseApplyBoxThree;

        internal System.Windows.Controls.Label ClauseApplyLabelFiftyFive;

        internal System.Windows.Controls.Label ClauseApplyLabelFiftySix;

        internal System.Windows.Controls.Label ClauseApplyLabelFiftySeven;

        internal System.Windows.Controls.Label ClauseApplyLabelFiftyEight;

        internal System.Windows.Controls.Label ClauseApplyLabelFiftyNine;

        internal System.Windows.Controls.Label ClauseApplyLabelSixty;

        internal System.Windows.Controls.Label ClauseApplyLabelSixtyOne;

        internal System.Windows.Controls.Label ClauseApplyLabelSixtyTwo;

        internal NumericSpinner ClauseApplyCardFortyOne;

        internal NumericSpinner ClauseApplyCardFortyTwo;

        internal NumericSpinner ClauseApplyCardFortyThree;

        internal NumericSpinner ClauseApplyCardFortyFour;

        internal NumericSpinner ClauseApplyCardFortyFive;

        internal NumericSpinner ClauseApplyCardFortySix;

        internal NumericSpinner ClauseApplyCardFortySeven;

        internal NumericSpinner ClauseApplyCardFortyEight;

        internal System.Windows.Controls.Label ClauseApplyLabelSixtyThree;

        internal System.Windows.Controls.Label ClauseApplyLabelSixtyFour;

        internal System.Windows.Controls.Label ClauseApplyLabelSixtyFive;

        internal System.Windows.Controls.Label ClauseApplyLabelSixtySix;

        internal System.Windows.Controls.Label ClauseApplyLabelSixtySeven;

        internal System.Windows.Controls.Border ClauseApplyBorderTwo;

        internal System.Windows.Controls.Label ClauseApplyLabelSixtyEight;

        internal System.Windows.Controls.TextBox ClauseApplyBoxFour;

        internal System.Windows.Controls.Label ClauseApplyLabelSixtyNine;

        internal System.Windows.Controls.TextBox ClauseApplyBoxFive;

        internal System.Windows.Controls.Label ClauseApplyLabelSeventy;

        internal System.Windows.Controls.Border ClauseApplyBorderThree;

        internal System.Windows.Controls.Label ClauseApplyLabelSeventyOne;

        internal System.Windows.Controls.TextBox ClauseApplyBoxSix;

        internal System.Windows.Controls.Label ClauseApplyLabelSeventyTwo;

        internal System.Windows.Controls.TextBox ClauseApplyBoxSeven;

        internal System.Windows.Controls.Label ClauseApplyLabelSeventyThree;

        internal System.Windows.Controls.Border ClauseApplyBorderFour;

        internal System.Windows.Controls.Label ClauseApplyLabelSeventyFour;

        internal System.Windows.Controls.TextBox ClauseApplyBoxEight;

        internal System.Windows.Controls.Label ClauseApplyLabelSeventyFive;

        internal System.Windows.Controls.TextBox ClauseApplyBoxNine;

        internal System.Windows.Controls.Label ClauseApplyLabelSeventySix;

        internal System.Windows.Controls.Border ClauseApplyBorderFive;

        internal System.Windows.Controls.Label ClauseApplyLabelSeventySeven;

        internal System.Windows.Controls.TextBox ClauseApplyBoxTen;

        internal System.Windows.Controls.Label ClauseApplyLabelSeventyEight;

        internal System.Windows.Controls.TextBox ClauseApplyBoxEleven;

        internal System.Windows.Controls.Label ClauseApplyLabelSeventyNine;

        internal System.Windows.Controls.ComboBox ClauseApplySelectFive;

        internal System.Windows.Controls.Button ClauseApplyButtonThree;

        internal System.Windows.Controls.Button ClauseApplyButtonFour;

        /// <summary>
        /// Starts as false, like contentLoaded; nothing in the declarations sets it. It is the last
        /// field declared in the class.
        /// </summary>
        private bool isComponentInitialized;
    }
}
