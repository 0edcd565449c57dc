/*
 * Opens a save-game backup in Windows Explorer when a button inside that backup's row is clicked,
 * selecting the file itself or, if it is gone, opening its folder.
 */
using System.Diagnostics;
using System.IO;
using System.Windows;
using Norvatec.Framework.Events;

namespace App.Views
{
    internal sealed partial class SaveGameBackupPage
    {
        /// <summary>
        /// Shows the clicked backup's file in the file browser.
        /// </summary>
        private void Open_file_path_Click(object sender, RoutedEventArgs e)
        {
            FrameworkElement button = sender as FrameworkElement;
            // The backup comes from the clicked element's DataContext, so only buttons bound to a
            // SaveGameBackup do anything; a button with any other context is ignored.
            SaveGameBackup backup = button == null ? null : button.DataContext as SaveGameBackup;
            if (backup == null || string.IsNullOrEmpty(backup.FilePath))
                return;
            // If the file is missing but its folder still exists, Explorer opens the folder
            // instead; if neither exists, nothing happens.
            if (File.Exists(backup.FilePath))
                Process.Start("explorer.exe", "/select,\"" + backup.FilePath + "\"");
            else if (Directory.Exists(Path.GetDirectoryName(backup.FilePath)))
                Process.Start("explorer.exe", "\"" + Path.GetDirectoryName(backup.FilePath) + "\"");
        }
    }
}
