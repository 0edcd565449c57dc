using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class MediaSettingsPage
    {
        /// <summary>
        /// Makes the style of the clicked row the media source's style.
        /// </summary>
        private void linkedMediaSource_Click(object sender, RoutedEventArgs e)
        {
            FrameworkElement button = sender as FrameworkElement;
            if (button == null || !(button.DataContext is MediaStyle) || this.media == null)
                return;
            MediaStyle style = (MediaStyle)button.DataContext;
            this.media.Style = style;
            this.stylesListBox.SelectedItem = style;
        }
    }
}
