/*
 * Drives a WPF page that lists one club's affiliations and lets the user add, remove and inspect
 * them. Load resolves the club from a LoadContext, turns each affiliation into a TeamFlagPresenter
 * row tagged by the club's role in it, and selects the first row. Selection changes then hand the
 * row index to BindCurrentBenefits. AddAffiliation and RemoveAffiliation change both the host
 * window's affiliation collection and the club's own, then call Load again with the stored pointer
 * so the list is rebuilt. Row indexes double as indexes into the club's affiliations, so both must
 * keep the same order.
 */
namespace App.Views
{
    using Norvatec.Framework;
    using Norvatec.Framework.GameObjects;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Interaction logic for AffiliationPage.xaml
    /// </summary>
    internal sealed partial class AffiliationPage : EditorControlBase
    {

        #region Fields
        /// <summary>
        /// Club being edited; set by Load and read by the add and remove handlers.
        /// </summary>
        private Club currentClub;
        /// <summary>
        /// Pointer from the last Load, kept so that add and remove can reload the same club.
        /// </summary>
        private LoadContext clubPtr;
        private List<TeamFlagPresenter> ListAffTypes;
        #endregion


        #region Constructors

        public AffiliationPage()
        {
            InitializeComponent();
            DataContext = this;
        }

        #endregion

        internal override int TrackId { get { return 584; } }

        /// <summary>
        /// Here is the base stuff that is common for any sub page 
        /// </summary>
        /// <param name="currentPtr"></param>
        public override void Load(LoadContext currentPtr)
        {
            // Any exception is caught, shown and logged rather than rethrown, leaving the list in
            // whatever state it had reached. This includes the one raised when the pointer does
            // not resolve to a Club and the cast yields null.
            try
            {

                clubPtr = currentPtr;

                currentClub = GameObjectManager.FindObjectByMemoryLocation(currentPtr, typeof(Club)) as Club;

                CreateContextMenu();

                if (affClubsList.ContextMenu == null)
                {
                    affClubsList.Items.Refresh();
                }

                // With no affiliations the list is cleared and the method returns here, before any
                // row is selected.
                if (currentClub.Affiliations.Count <= 0)
                {
                    affClubsList.ItemsSource = null;
                    return;
                }

                ListAffTypes = new List<TeamFlagPresenter>();
                foreach (var aff in currentClub.Affiliations)
                {
                    // Each row is labelled by the club's side of the link. If the club is at
                    // ClubPointer the row is Coll and shows AffClub; if the club is AffClub the
                    // row is Feed; otherwise it is Other. E.g. when editing X, an affiliation with
                    // ClubPointer X and AffClub Y gives a Coll row showing Y.
                    if (((BaseObject)currentClub).Pointer == aff.ClubPointer)
                    {
                        ListAffTypes.Add(new TeamFlagPresenter(aff, Norvatec.Windows.Wpf.Pages.AffType.Coll, aff.AffClub));
                    }
                    else if (aff.AffClub.Pointer == currentClub.Pointer)
                    {
                        // The club being edited is the affiliated club, so the row shows its parent.
                        ListAffTypes.Add(new TeamFlagPresenter(aff, Norvatec.Windows.Wpf.Pages.AffType.Feed, aff.ParentClub));
                    }
                    else
                    {
                        ListAffTypes.Add(new TeamFlagPresenter(aff, Norvatec.Windows.Wpf.Pages.AffType.Other, aff.AffClub));
                    }

                }

                // One row is added per affiliation in iteration order, which is what lets a
                // selected index be applied to the club's affiliation collection elsewhere.
                affClubsList.ItemsSource = ListAffTypes;

                // Select a line form the list. 
                if (affClubsList.Items.Count >= 0)
                {
                    affClubsList.SelectedIndex = 0;
                    affClubsList.SelectedValue = affClubsList.Items.GetItemAt(0);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.ShowError("(B0)", ex.Message, null);
                ErrorCategories.Log.Error(ex);
            }

        }

        /// <summary>
        /// Returns the key of the combo box's selected KeyValuePair. With nothing selected, or an
        /// item of another type, the unboxing cast throws and InValid is returned instead.
        /// </summary>
        private AffiliationType GetAffiliationType()
        {
            AffiliationType affType;
            try
            {
                affType = AffiliationType.InValid;
                var selected = (KeyValuePair<AffiliationType, String>)affiliationTypeCombo.SelectedItem;

                affType = selected.Key;

                return affType;
            }
            catch (Exception)
            {
                return AffiliationType.InValid;
            }
        }

        /// <summary>
        /// Just a helper
        /// </summary>
        /// <param name="playerBenefits"></param>
        private void CheckPlayerBenenifts(Benefits playerBenefits)
        {
            // All boxes are cleared first so that a box checked for an earlier selection does not
            // stay checked. Then each box whose Tag flag is contained in playerBenefits is
            // checked: with A|B, boxes tagged A and B are checked and one tagged C is not. Every
            // item must be a CheckBox tagged with a Benefits value, or the cast throws uncaught.
            for (var lbItem = 0; lbItem < clubsListBox.Items.Count; lbItem++)
            {
                ((CheckBox)clubsListBox.Items.GetItemAt(lbItem)).IsChecked = false;
            }

            for (var lbItem = 0; lbItem < clubsListBox.Items.Count; lbItem++)
            {
                var ben = (Benefits)((CheckBox)clubsListBox.Items.GetItemAt(lbItem)).Tag;

                if (playerBenefits.HasFlag(ben))
                {
                    ((CheckBox)clubsListBox.Items.GetItemAt(lbItem)).IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Builds a KeypadView row for the club at ptr and appends it directly to the list's Items.
        /// Selection 'B' picks one confirm label and any other char picks the other. Errors are
        /// caught, shown and logged.
        /// </summary>
        public void AddClubItem(LoadContext ptr, char selection)
        {

            try
            {
                var currentAffItem = new KeypadView();
                var feederClub = GameObjectManager.FindObjectByMemoryLocation(ptr, typeof(Club)) as Club;

                currentAffItem.primaryKey = new KeyValuePair<LoadContext, char>(ptr, 'B');
                currentAffItem.cancelButton.Content = feederClub.Name;

                var icon = new BitmapImage();
                icon.BeginInit();
                // The logo URI joins a pack prefix, the configured image folder, a resource
                // string, the club's image id and .png.
                var url = string.Concat(new object[]
                {
                    "pack://application:,,,/FMProject;Component/GUI/Images/",
                    Assets.SeasonStart.ImageFolder,
                    ResourceStringReader.ReadString(27798),
                    feederClub.Image.Id,
                    ".png"
                });
                icon.UriSource= new Uri(url, UriKind.RelativeOrAbsolute);
                icon.EndInit();

                currentAffItem.logoImage.Source = icon;

                if (selection == 'B')
                {
                   currentAffItem.confirmButton.Content = StringLocalizer.Get(ResourceStringReader.ReadString(96759));
                }
                else
                {
                   currentAffItem.confirmButton.Content = StringLocalizer.Get(ResourceStringReader.ReadString(96850));
                }

                currentAffItem.confirmButton.IsEnabled = true;
                currentAffItem.cancelButton.IsEnabled = true;

                // Shades every second row. With one item already listed, the new item is the
                // second and gets a half-transparent light gray background.
                if (affClubsList.Items.Count % 2 == 1)
                {
                    currentAffItem.Background = new SolidColorBrush(Colors.LightGray);
                    currentAffItem.Background.Opacity = 0.5;
                }

                affClubsList.Items.Add(currentAffItem);

            }
            catch (Exception ex)
            {
                ErrorLogger.ShowError("(B0)", ex.Message, null);
                ErrorCategories.Log.Error(ex);
            }

        }

        private void listAffClubs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, such as when ItemsSource is
            // reset, so that case is skipped.
            if (affClubsList.SelectedIndex >= 0)
            {
                BindCurrentBenefits(affClubsList.SelectedIndex);
            }
        }

        private void AddAffiliation()
        {
            // The hosting window must be a HostView, or the cast throws. Its affiliation
            // collection must be non-empty for an add to go ahead.
            var host = (HostView)Window.GetWindow(this);
            if (host.Affiliations == null 
                || (!host.Affiliations.Any()))
            {
                ErrorCategories.Log.Error(ResourceStringReader.ReadString(97206));
                return; // Exit here
            }

            // We want to mind the current club and use this to get the fisrt affilition in the list
            var fClub = currentClub.Affiliations.FirstOrDefault();

            if (fClub == null)
            {
                fClub = host.Affiliations.FirstOrDefault();
            }

            if (fClub == null)
            {
                return; // Exit here
            }

            // Add returns a pointer, which is resolved to the Affiliation object before it is
            // added to the club's collection.
            var addedPtr = host.Affiliations.Add(fClub);
            var added = GameObjectManager.FindObjectByMemoryLocation(addedPtr, typeof(Affiliation)) as Affiliation;
            currentClub.Affiliations.Add(added, true);

            // Reloading rebuilds the rows from the club's affiliations, and then the last row is
            // selected.
            Load(clubPtr);

            affClubsList.SelectedIndex = affClubsList.Items.Count - 1;
            affClubsList.SelectedValue = affClubsList.Items.GetItemAt(affClubsList.SelectedIndex);
        }

        private void RemoveAffiliation()
        {
            var host = (HostView)Window.GetWindow(this);
            if (host.Affiliations == null 
                || (!host.Affiliations.Any()))
            {
                ErrorCategories.Log.Error(ResourceStringReader.ReadString(97333));
                return; // Exit here
            }

            if (affClubsList.SelectedIndex >= 0)
            {
                // The selected row index is applied directly to the club's affiliation collection.
                // This relies on Load having built the rows in that order.
                var item = ((IndexedCollection<Affiliation>)currentClub.Affiliations)[affClubsList.SelectedIndex];

                if (item != null)
                {
                    if (Assets.SeasonStart.ConfirmAffiliationRemoval)
                    {
                        var caption = StringLocalizer.Get(ResourceStringReader.ReadString(71034), ResourceStringReader.ReadString(71123));
                        var title = StringLocalizer.Get(ResourceStringReader.ReadString(71156), ResourceStringReader.ReadString(71249));
                        var message = StringLocalizer.Get(ResourceStringReader.ReadString(71370), ResourceStringReader.ReadString(71453));

                        // The user is asked only when ConfirmAffiliationRemoval is set. A No
                        // answer falls through to the error message below.
                        LogEntry dialogResults = ErrorLogger.ShowDialog(caption, title, message, ErrorSeverity.YesNo, "", "");
                        if (dialogResults.IsConfirmed)
                        {
                            //now delete the item from various lists
                            host.Affiliations.Remove(item);
                            currentClub.Affiliations.Remove(item);
                            Load(clubPtr);

                            // Ticking don't-ask-again clears the setting, and saving it makes
                            // later removals skip the dialog.
                            Assets.SeasonStart.ConfirmAffiliationRemoval = !dialogResults.DontAskAgain;
                            Assets.SeasonStart.Save();
                            return;
                        }
                    }
                    else
                    {
                        //now delete the item from various lists
                        host.Affiliations.Remove(item);
                        currentClub.Affiliations.Remove(item);
                        Load(clubPtr);
                        return;
                    }
                }
            }

            // Reached when nothing is selected, when the item is null, or when the removal was
            // declined.
            ErrorLogger.ShowError(
                StringLocalizer.Get(ResourceStringReader.ReadString(71034), ResourceStringReader.ReadString(71123)),
                StringLocalizer.Get(ResourceStringReader.ReadString(71518), ResourceStringReader.ReadString(71623)),
                null);
        }
    }
}
