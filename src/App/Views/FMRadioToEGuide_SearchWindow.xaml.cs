/*
 * Supports the main window's search options: it wires mouse, focus and popup events for the
 * options panel, and copies the ten search-option check box states to and from the shared
 * Assets.SeasonStart settings. LoadCheckBoxSettings pushes stored values into the boxes, while
 * SaveCheckBoxSettings and the click handler read them back. ShowPreview shows or hides
 * PortraitImage, building an absolute image URI from resource strings, the current skin and a
 * number.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Norvatec.Framework.Managers;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;
using Norvatec.Framework.Settings;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    internal sealed partial class MainWindow : Window, IFavoriteItemUpdated, IPageHost
    {
        /// <summary>
        /// Each call adds another set of handlers with +=, so this should run once per window.
        /// </summary>
        private void WireEvents()
        {
            this.OptionsPanel.MouseLeftButtonUp += OnOptionsMouseDown;
            this.OptionsPanel.MouseMove += OnPanelMouseMove;
            this.OptionsPanel.LostKeyboardFocus += FavoriteMatchCaches.Instance.HandleKeyboardFocusChanged;
            // While the filter popup is open, the options panel captures the mouse for its whole
            // subtree, so clicks and moves over its child elements still reach the panel's
            // handlers.
            this.FilterPopup.Opened += (s, e) => { Mouse.Capture(OptionsPanel, CaptureMode.SubTree); };
            this.FilterPopup.Closed += (s,e)=>
                {
                    // Releases capture only if the panel still holds it, so capture taken by
                    // another element in the meantime is left alone.
                    if (Mouse.Captured == OptionsPanel)
                    {
                        this.OptionsPanel.ReleaseMouseCapture();
                    }
                };
            this.FavoritesMenu.SubmenuOpened += FavoritesMenu_SubmenuOpened;
        }

        /// <summary>
        /// IsChecked.Value requires every box to be checked or unchecked, not null, or it throws.
        /// </summary>
        private void SaveCheckBoxSettings()
        {
            Assets.SeasonStart.SearchAuthor = SearchAuthorCheckBox.IsChecked.Value;
            Assets.SeasonStart.IncludeHidden = IncludeHiddenCheckBox.IsChecked.Value;
            Assets.SeasonStart.SearchBody = SearchBodyCheckBox.IsChecked.Value;
            Assets.SeasonStart.WholeWord = WholeWordCheckBox.IsChecked.Value;
            Assets.SeasonStart.IncludeArchived = IncludeArchivedCheckBox.IsChecked.Value;
            Assets.SeasonStart.ExactMatch = ExactMatchCheckBox.IsChecked.Value;
            Assets.SeasonStart.SearchTitles = SearchTitlesCheckBox.IsChecked.Value;
            Assets.SeasonStart.CaseSensitive = CaseSensitiveCheckBox.IsChecked.Value;
            Assets.SeasonStart.UseRegex = RegexCheckBox.IsChecked.Value;
            Assets.SeasonStart.SearchTags = SearchTagsCheckBox.IsChecked.Value;
        }

        /// <summary>
        /// This is the reverse of SaveCheckBoxSettings, so a save straight after a load writes the
        /// same values back.
        /// </summary>
        private void LoadCheckBoxSettings()
        {
            this.SearchAuthorCheckBox.IsChecked = Assets.SeasonStart.SearchAuthor;
            this.IncludeHiddenCheckBox.IsChecked = Assets.SeasonStart.IncludeHidden;
            this.SearchBodyCheckBox.IsChecked = Assets.SeasonStart.SearchBody;
            this.WholeWordCheckBox.IsChecked = Assets.SeasonStart.WholeWord;
            this.IncludeArchivedCheckBox.IsChecked = Assets.SeasonStart.IncludeArchived;
            this.ExactMatchCheckBox.IsChecked = Assets.SeasonStart.ExactMatch;
            this.SearchTitlesCheckBox.IsChecked = Assets.SeasonStart.SearchTitles;
            this.CaseSensitiveCheckBox.IsChecked = Assets.SeasonStart.CaseSensitive;
            this.RegexCheckBox.IsChecked = Assets.SeasonStart.UseRegex;
            this.SearchTagsCheckBox.IsChecked = Assets.SeasonStart.SearchTags;
        }

        /// <summary>
        /// A click on any option box writes all ten states, not only the clicked one, so the
        /// settings always match the whole panel.
        /// </summary>
        private void chk_SearchOptions_Click(object sender, RoutedEventArgs e)
        {
            Assets.SeasonStart.SearchAuthor = SearchAuthorCheckBox.IsChecked.Value;
            Assets.SeasonStart.IncludeHidden = IncludeHiddenCheckBox.IsChecked.Value;
            Assets.SeasonStart.SearchBody = SearchBodyCheckBox.IsChecked.Value;
            Assets.SeasonStart.WholeWord = WholeWordCheckBox.IsChecked.Value;
            Assets.SeasonStart.IncludeArchived = IncludeArchivedCheckBox.IsChecked.Value;
            Assets.SeasonStart.ExactMatch = ExactMatchCheckBox.IsChecked.Value;
            Assets.SeasonStart.SearchTitles = SearchTitlesCheckBox.IsChecked.Value;
            Assets.SeasonStart.CaseSensitive = CaseSensitiveCheckBox.IsChecked.Value;
            Assets.SeasonStart.UseRegex = RegexCheckBox.IsChecked.Value;
            Assets.SeasonStart.SearchTags = SearchTagsCheckBox.IsChecked.Value;
        }

        /// <summary>
        /// A positive number shows an image and zero or below hides it. For example, floatRight 3
        /// gives the URI resource string 5752, then the skin, then resource string 27798, then "3",
        /// then resource string 27853.
        /// </summary>
        private void ShowPreview(int floatRight)
        {
            // Any exception, such as a malformed URI, is swallowed, so the caller never sees it,
            // and properties already set before the failure keep their new values.
            try
            {
                if (floatRight > 0)
                {
                    BitmapImage rightfloat = new BitmapImage();
                    rightfloat.BeginInit();
                    // string.Concat turns each item into text in list order, so the int appears in
                    // its decimal form.
                    List<object> paramList = new List<object> { ResourceStringReader.ReadString(5752), Assets.SeasonStart.Skin, ResourceStringReader.ReadString(27798), floatRight, ResourceStringReader.ReadString(27853) };
                    rightfloat.UriSource = new Uri(string.Concat(paramList.ToArray()), UriKind.Absolute);
                    rightfloat.EndInit();
                    PortraitImage.Source = ImageHolder.Image;
                    PortraitImage.Source = rightfloat;
                    PortraitImage.Visibility = Visibility.Visible;
                }
                else
                {
                    // Resets the source and collapses the image so it takes no layout space.
                    PortraitImage.Source = ImageHolder.Image;
                    PortraitImage.Visibility = Visibility.Collapsed;
                }

            }
            catch (Exception)
            {

            }
        }

    }
}
