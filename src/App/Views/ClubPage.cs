/*
 * Backs a WPF editor page for one club: it loads its markup once, wires named controls to fields
 * and handlers, fills the team and status pickers, and reacts to favorites and navigation clicks.
 * The constructor runs InitializeComponent, whose loader calls Connect once per named element, and
 * Connect stores each control and attaches the handlers for the team picker, four buttons and the
 * favorite toggle. LoadTeams and btnFavorites_Changed read the club field, while the opponent and
 * league handlers read the team field, which starts as TeamHolder.Team and is re-read by
 * LoadTeams. CommitChanges reloads club from ClubCache.Value before handing off to the base class.
 */
namespace App.Views { using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
internal  sealed  partial  class  ClubPage  :  EditorControlBase  ,  System.Windows.Markup.IComponentConnector {
/// <summary>
/// Club being edited; LoadTeams reads its Teams and Name and the favorites handler its Id and Name,
/// so it has to be set before either runs.
/// </summary>
private  Club  club  ;  
/// <summary>
/// Each internal control field below is filled by Connect from its connection id, starting with
/// RootPage at id 1.
/// </summary>
internal  ClubPage  RootPage  ;  
internal  System.Windows.Controls.Grid  MainGrid  ;  
internal  System.Windows.Controls.TextBox  NameTextBox  ;  
internal  System.Windows.Controls.Label  NameLabel  ;  
internal  System.Windows.Controls.TextBox  FoundingYearTextBox  ;  
internal  System.Windows.Controls.TextBox  CityTextBox  ;  
internal  System.Windows.Controls.TextBox  CountryTextBox  ;  
internal  System.Windows.Controls.Label  CityLabel  ;  
internal  System.Windows.Controls.ComboBox  StatusComboBox  ;  
internal  System.Windows.Controls.TextBox  StadiumTextBox  ;  
internal  System.Windows.Controls.TextBox  CapacityTextBox  ;  
internal  System.Windows.Controls.TextBox  ManagerTextBox  ;  
internal  System.Windows.Controls.Label  ManagerLabel  ;  
internal  System.Windows.Controls.TextBox  SponsorTextBox  ;  
internal  System.Windows.Controls.TextBox  KitTextBox  ;  
internal  System.Windows.Controls.TextBox  PhoneTextBox  ;  
internal  System.Windows.Controls.TextBox  EmailTextBox  ;  
internal  System.Windows.Controls.TextBox  WebsiteTextBox  ;  
internal  System.Windows.Controls.TextBox  NotesTextBox  ;  
internal  System.Windows.Controls.GroupBox  DetailsGroupBox  ;  
internal  System.Windows.Controls.StackPanel  DetailsStackPanel  ;  
internal  System.Windows.Controls.GroupBox  ContactGroupBox  ;  
internal  System.Windows.Controls.TextBox  ContactTextBox  ;  
internal  System.Windows.Controls.Label  ContactLabel  ;  
internal  System.Windows.Controls.TextBox  EmailContactTextBox  ;  
internal  System.Windows.Controls.Label  PhoneLabel  ;  
internal  System.Windows.Controls.TextBox  FaxTextBox  ;  
internal  System.Windows.Controls.Label  FaxLabel  ;  
internal  System.Windows.Controls.TextBox  AddressTextBox  ;  
internal  System.Windows.Controls.Label  AddressLabel  ;  
internal  System.Windows.Controls.TextBox  PostcodeTextBox  ;  
internal  System.Windows.Controls.Label  PostcodeLabel  ;  
internal  System.Windows.Controls.GroupBox  StadiumGroupBox  ;  
internal  System.Windows.Controls.TextBox  StadiumNameTextBox  ;  
internal  System.Windows.Controls.Label  StadiumNameLabel  ;  
internal  System.Windows.Controls.TextBox  StadiumCapacityTextBox  ;  
internal  System.Windows.Controls.Label  StadiumCapacityLabel  ;  
internal  System.Windows.Controls.TextBox  StadiumCityTextBox  ;  
internal  System.Windows.Controls.Label  StadiumCityLabel  ;  
internal  System.Windows.Controls.TextBox  LeagueTextBox  ;  
internal  System.Windows.Controls.Label  LeagueLabel  ;  
internal  System.Windows.Controls.GroupBox  LeagueGroupBox  ;  
internal  System.Windows.Controls.TextBox  LeagueNameTextBox  ;  
internal  System.Windows.Controls.Label  LeagueNameLabel  ;  
internal  System.Windows.Controls.TextBox  LeagueSeasonTextBox  ;  
internal  System.Windows.Controls.Label  LeagueSeasonLabel  ;  
internal  System.Windows.Controls.TextBox  LeagueRoundTextBox  ;  
internal  System.Windows.Controls.Label  LeagueRoundLabel  ;  
internal  System.Windows.Controls.TextBox  LeagueNotesTextBox  ;  
internal  System.Windows.Controls.Label  LeagueNotesLabel  ;  
internal  System.Windows.Controls.GroupBox  OpponentGroupBox  ;  
internal  System.Windows.Controls.Grid  OpponentGrid  ;  
internal  System.Windows.Controls.ComboBox  TeamComboBox  ;  
internal  System.Windows.Controls.TextBox  TeamSearchTextBox  ;  
internal  System.Windows.Controls.Button  StadiumNameButton  ;  
internal  System.Windows.Controls.Button  ChangeStadiumButton  ;  
internal  System.Windows.Controls.CheckBox  FavoriteCheckBox  ;  
internal  System.Windows.Controls.GroupBox  TeamGroupBox  ;  
internal  System.Windows.Controls.Button  OpponentButton  ;  
internal  System.Windows.Controls.TextBox  OpponentTextBox  ;  
internal  System.Windows.Controls.Button  LeagueButton  ;  
internal  System.Windows.Controls.GroupBox  SeasonGroupBox  ;  
internal  System.Windows.Controls.Grid  SeasonGrid  ;  
internal  System.Windows.Controls.Primitives.ToggleButton  FavoriteToggle  ;  
/// <summary>
/// Guard for InitializeComponent so the markup is loaded at most once per instance.
/// </summary>
private  bool  isContentLoaded  ;  
/// <summary>
/// Team the opponent and league buttons navigate from; it is taken from TeamHolder.Team when the
/// page is built and taken again each time LoadTeams runs.
/// </summary>
private  Team  team  =  TeamHolder . Team  ; 
 /// <summary>
 /// InitializeComponent runs here, so the control fields and event handlers are connected before
 /// the constructor returns.
 /// </summary>
 public  ClubPage  (  )  { 
 this.InitializeComponent()  ; 
 }  
 
 /// <summary>
 /// The id is read from ResourceBinaryReader on every get rather than stored.
 /// </summary>
 internal  override  int  TrackId  { 
 get  {  return  ResourceBinaryReader . ReadInt32  ( 23628 )  ; 
 } 
 } 
 

private  void  UpdateContent  (  )  { 
 } 

/// <summary>
/// Rebuilds TeamComboBox from club.Teams, pairing each Team with a display label so the combo shows
/// text while its selected value is the Team itself.
/// </summary>
private  void  LoadTeams  (  )  { 
 // Clearing first keeps repeated calls from stacking duplicate entries; this can also raise
 // SelectionChanged when something was selected.
 TeamComboBox.Items.Clear()  ; 
 ObservableList < Team >  clubTeams  =  club.Teams  ; 
 // Re-reading TeamHolder.Team here keeps the click handlers working from the current team rather
 // than the one captured at construction.
 team = TeamHolder . Team  ; 
 // With a null list the branch depends only on a flag read from ResourceBinaryReader; otherwise
 // the list is cast to EntityHandle<Team> for its Count, and the loop runs only when Count exceeds
 // a threshold read the same way. When the test fails, the combo stays empty and none of the
 // display, value or index settings below are applied.
 if  ( clubTeams  ==  null  ?  ResourceBinaryReader . ReadInt32  ( 24156 )  !=  0  :  ( ( EntityHandle < Team > )  clubTeams ) . Count  >  ResourceBinaryReader . ReadInt32  ( 24152 )  )  {foreach  ( Team  teamEntry  in  clubTeams )  { 
 
var  s1  =  ""  ; 
// The team's Priority is spliced between two resource strings to form the lookup key for that
// team's text.
var  status  =  teamEntry.Priority  ; 
var  s2  =  ""  ; 
// When the looked-up text does not equal the comparison string, it is replaced by a fixed text
// from ResourceText.GetText, so each entry ends up with either the looked-up text or that
// fallback.
if  ( ! string.Equals(s2  =  ResourceText . Get  ( string.Concat(ResourceStringReader . ReadString  ( 9419 ), status, ResourceStringReader . ReadString  ( 9480 ))  , ResourceBinaryReader . ReadInt32  ( 24160 )  !=  0 ), ResourceStringReader . ReadString  ( 9493 ))  )  { 
 s2  =  ResourceText . GetText  ( ResourceStringReader . ReadString  ( 9496 )  )  ; 
 }  
 // A text longer than the threshold is appended to the club name after a separator; otherwise the
 // entry shows the club name alone, so each team of the club is labelled with the club name.
 if  ( s2.Length  >  ResourceBinaryReader . ReadInt32  ( 24164 )  )  {s1  =  string.Concat(club.Name, ResourceStringReader . ReadString  ( 6376 ), s2)  ;  }  else  {s1  =  club.Name  ;  }  
 var  addPair  =  TeamComboBox.Items.Add(new  System . Collections . Generic . KeyValuePair<Team  , 
 string  > ( teamEntry , s1 ))  ; 
 
 }  
 // Value is the label string and Key is the Team, matching the KeyValuePair entries added above.
 TeamComboBox.DisplayMemberPath = "Value"  ; 
 TeamComboBox.SelectedValuePath = "Key"  ; 
 TeamComboBox.SelectedIndex = ResourceBinaryReader . ReadInt32  ( 24168 )  ; }  } 

/// <summary>
/// Fills StatusComboBox with three fixed entries in this order: UnknownStatus, StartingStatus,
/// DissolvedStatus, at indices 0, 1 and 2, each shown with the text ResourceText.GetText returns
/// for its key. No selection is set here.
/// </summary>
private  void  LoadStatuses  (  )  {StatusComboBox.Items.Clear()  ; 
 int  addUnknown  =  StatusComboBox.Items.Add(new  System . Collections . Generic . KeyValuePair<ClubStatus  , 
 string  > ( ClubStatus . UnknownStatus  , ResourceText . GetText  ( "None"  )  ))  , addStarting =  StatusComboBox.Items.Add(new  System . Collections . Generic . KeyValuePair<ClubStatus  , 
 string  > ( ClubStatus . StartingStatus  , ResourceText . GetText  ( "Starting"  )  ))  , addDissolve =  StatusComboBox.Items.Add(new  System . Collections . Generic . KeyValuePair<ClubStatus  , 
 string  > ( ClubStatus . DissolvedStatus  , ResourceText . GetText  ( "Dissoluted"  )  ))  ; StatusComboBox.DisplayMemberPath = "Value"  ; 
 // SelectedValue therefore yields a ClubStatus, while the display shows the localized text.
 StatusComboBox.SelectedValuePath = "Key"  ; } 

 /// <summary>
 /// The club field is replaced with ClubCache.Value before the base commit runs, so later favorites
 /// clicks and LoadTeams calls on this page use that value.
 /// </summary>
 public  override  void  CommitChanges  (  )  { 
 club = ClubCache . Value  ; 
 base . CommitChanges  (  )  ; 
 }  
 
 private  void  Page_Unloaded  (  object  sender  ,  System . Windows . RoutedEventArgs  e  )  { 
 }  
 
 private  void  cmbSelectedTeam_SelectionChanged  (  object  sender  ,  System . Windows . Controls . SelectionChangedEventArgs  e  )  {
// Raised for every change in TeamComboBox, including ones caused by LoadTeams clearing or
// refilling the list and setting SelectedIndex.
OnTeamSelected  (  )  ; } 

/// <summary>
/// Bound to both Checked and Unchecked of FavoriteToggle, so the toggle state rather than the event
/// decides whether to add or remove.
/// </summary>
private  void  btnFavorites_Changed  (  object  sender  ,  System . Windows . RoutedEventArgs  e  )  { 
 FavoritesManager  favoritesManager  =  Norvatec.Framework.Managers.FavoritesManager.GetManager()  ; 
 // IsChecked is a nullable bool; GetValueOrDefault turns the indeterminate null state into false,
 // which removes the club from favorites.
 bool?  isFavorite  =  FavoriteToggle.IsChecked  ; 
 // The club is stored under its Id with a fixed category string, and removal uses the same Id and
 // category, so the two calls address the same entry.
 if  ( isFavorite.GetValueOrDefault()  )  {favoritesManager.AddFavorite(club.Id, ResourceStringReader . ReadString  ( 367 ), club.Name)  ;  }  else  {favoritesManager.RemoveFavorite(club.Id, ResourceStringReader . ReadString  ( 367 ))  ;} 
 }  
 
 private  void  clkLbl_Opponent_Click  (  object  sender  ,  System . Windows . RoutedEventArgs  e  )  { 
 // The opponent editor opens only when both the page's team and the opponent differ from
 // StateSlot100.Owner. In every other case the click does nothing.
 if  ( team != StateSlot100 . Owner  )  { 
 // GetWindow(this) is cast to MainWindow, so this works only while the page is hosted inside a
 // MainWindow; a missing or different window makes the cast fail.
 if  ( team.CompetitionInfo.Opponent != StateSlot100 . Owner  )  { 
 ((MainWindow)System.Windows.Window.GetWindow(this)) . OpenEditor  (team.CompetitionInfo.Opponent  ,ResourceBinaryReader . ReadInt32  ( 24184 )  !=  0  ,""  )  ; 
 }  
 }  
 }  
 
 private  void  clkLbl_League_Click  (  object  sender  ,  System . Windows . RoutedEventArgs  e  )  { 
 // Same rule as the opponent button: the team and the league must both differ from StateSlot100.Owner,
 // otherwise nothing opens.
 if  ( team != StateSlot100 . Owner  )  { 
 // Like the opponent handler, the hosting window has to be a MainWindow; the league reference is
 // passed unchanged to OpenEditor.
 if  ( team.CompetitionInfo.League != StateSlot100 . Owner  )  { 
 ((MainWindow)System.Windows.Window.GetWindow(this)) . OpenEditor  (team.CompetitionInfo.League  ,ResourceBinaryReader . ReadInt32  ( 24188 )  !=  0  ,""  )  ; 
 }  
 }

 } 

 [ global::System.CodeDom.Compiler.GeneratedCodeAttribute  ( "PresentationBuildTasks"  ,  "4.0.0.0" )  ]
 [ global::System.Diagnostics.DebuggerNonUserCodeAttribute  (  )  ]
 public  void  InitializeComponent  (  )  {if  ( isContentLoaded  )  { 
 return  ; 
 }  
 isContentLoaded  =  true  ; 
 // Relative URI of the page's XAML inside the component assembly, built through Slot40.CreateUri.
 System . Uri  resourceLocater  =  Slot40 . CreateUri  ( "/NORVATEC;component/Pages/SavedataOptions/ClubManagement.xaml"  , 
 System . UriKind . Relative )  ;
 // While this parses the markup, the page receives one IComponentConnector.Connect call for each
 // element that has a connection id.
 ComponentLoader . LoadComponent  ( this , resourceLocater )  ; } 

 [ global::System.CodeDom.Compiler.GeneratedCodeAttribute  ( "PresentationBuildTasks"  ,  "4.0.0.0" )  ]
 [ global::System.Diagnostics.DebuggerNonUserCodeAttribute  (  )  ] 
internal  System . Delegate  ResolveEventDelegate  ( System . Type  delegateType  ,  string  handler )  {
 // Used by the markup loader to turn a handler name from XAML into a delegate of the requested
 // type bound to this page, via Holder85.CreateDelegate.
 return  Holder85 . CreateDelegate  ( delegateType , this , handler )  ; 
 }
 
 [ global::System.CodeDom.Compiler.GeneratedCodeAttribute  ( "PresentationBuildTasks"  ,  "4.0.0.0" )  , 
  global::System.Diagnostics.DebuggerNonUserCodeAttribute  (  )  ,
  global::System.ComponentModel.EditorBrowsableAttribute  ( global::System.ComponentModel.EditorBrowsableState . Never )  ] 
 void  global::System.Windows.Markup.IComponentConnector . Connect  ( int  connectionId  ,  object  target )  { 
 // Connection ids start at 1, so the switch subtracts one: id 1 is case 0 and sets RootPage, id 53
 // is case 52 and sets TeamComboBox, and id 64 is case 63 and sets FavoriteToggle.
 int  trkId  =  connectionId ; switch  ( trkId -  1  )  { 
 case  0  :RootPage  =  CastHelper15 . CastTo15  ( target ); 
 break  ; 
 case  1  :MainGrid  =  CastToGrid . AsGrid  ( target ); 
 break  ; 
 case  2  :NameTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  3  :NameLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  4  :FoundingYearTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  5  :CityTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  6  :CountryTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  7  :CityLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  8  :StatusComboBox  =  ComboBoxCaster . CastToComboBox  ( target ); 
 break  ; 
 case  9  :StadiumTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  10  :CapacityTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  11  :ManagerTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  12  :ManagerLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  13  :SponsorTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  14  :KitTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  15  :PhoneTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  16  :EmailTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  17  :WebsiteTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  18  :NotesTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  19  :DetailsGroupBox  =  GroupBoxCast . CastToGroupBox  ( target ); 
 break  ; 
 case  20  :DetailsStackPanel  =  StackPanelCast . CastToStackPanel  ( target ); 
 break  ; 
 case  21  :ContactGroupBox  =  GroupBoxCast . CastToGroupBox  ( target ); 
 break  ; 
 case  22  :ContactTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  23  :ContactLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  24  :EmailContactTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  25  :PhoneLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  26  :FaxTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  27  :FaxLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  28  :AddressTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  29  :AddressLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  30  :PostcodeTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  31  :PostcodeLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  32  :StadiumGroupBox  =  GroupBoxCast . CastToGroupBox  ( target ); 
 break  ; 
 case  33  :StadiumNameTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  34  :StadiumNameLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  35  :StadiumCapacityTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  36  :StadiumCapacityLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  37  :StadiumCityTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  38  :StadiumCityLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  39  :LeagueTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  40  :LeagueLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  41  :LeagueGroupBox  =  GroupBoxCast . CastToGroupBox  ( target ); 
 break  ; 
 case  42  :LeagueNameTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  43  :LeagueNameLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  44  :LeagueSeasonTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  45  :LeagueSeasonLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  46  :LeagueRoundTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  47  :LeagueRoundLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  48  :LeagueNotesTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  49  :LeagueNotesLabel  =  LabelCast . ToLabel  ( target ); 
 break  ; 
 case  50  :OpponentGroupBox  =  GroupBoxCast . CastToGroupBox  ( target ); 
 break  ; 
 case  51  :OpponentGrid  =  CastToGrid . AsGrid  ( target ); 
 break  ; 
 case  52  :TeamComboBox  =  ComboBoxCaster . CastToComboBox  ( target ); 
 // TeamComboBox is the only control here whose selection changes are handled, routing them to
 // cmbSelectedTeam_SelectionChanged.
 SharedSlot101 . AddSelectionChanged (TeamComboBox, new System.Windows.Controls.SelectionChangedEventHandler(cmbSelectedTeam_SelectionChanged));
 break  ; 
 case  53  :TeamSearchTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  54  :StadiumNameButton  =  ButtonCaster . CastToButton  ( target ); 
 // The four buttons connected in this switch each get one Click handler; this one and
 // ChangeStadiumButton use handlers defined in another part of this partial class.
 SharedSlot116 . AddClick (StadiumNameButton, new System.Windows.RoutedEventHandler(clkLbl_StadiumName_Click));
 break  ; 
 case  55  :ChangeStadiumButton  =  ButtonCaster . CastToButton  ( target ); 
 SharedSlot116 . AddClick (ChangeStadiumButton, new System.Windows.RoutedEventHandler(btnChangeStadium_Click));
 break  ; 
 case  56  :FavoriteCheckBox  =  CheckBoxCast . CastToCheckBox  ( target ); 
 break  ; 
 case  57  :TeamGroupBox  =  GroupBoxCast . CastToGroupBox  ( target ); 
 break  ; 
 case  58  :OpponentButton  =  ButtonCaster . CastToButton  ( target ); 
 SharedSlot116 . AddClick (OpponentButton, new System.Windows.RoutedEventHandler(clkLbl_Opponent_Click));
 break  ; 
 case  59  :OpponentTextBox  =  TextBoxCasts . AsTextBox  ( target ); 
 break  ; 
 case  60  :LeagueButton  =  ButtonCaster . CastToButton  ( target ); 
 SharedSlot116 . AddClick (LeagueButton, new System.Windows.RoutedEventHandler(clkLbl_League_Click));
 break  ; 
 case  61  :SeasonGroupBox  =  GroupBoxCast . CastToGroupBox  ( target ); 
 break  ; 
 case  62  :SeasonGrid  =  CastToGrid . AsGrid  ( target ); 
 break  ; 
 case  63  :FavoriteToggle  =  ToggleButtonCaster . CastToToggleButton  ( target ); 
 // Checked and Unchecked both go to btnFavorites_Changed, which reads IsChecked to decide between
 // adding and removing the favorite.
 Holder1392 . AddChecked (FavoriteToggle, new System.Windows.RoutedEventHandler(btnFavorites_Changed));
 NudgeSlot . AddUnchecked (FavoriteToggle, new System.Windows.RoutedEventHandler(btnFavorites_Changed));
 break  ; 
 // Any id outside 1 to 64 stores no control and only sets isContentLoaded.
 default  : this . isContentLoaded  =  true  ; 
 break  ; } } } 
} 
