using System.Linq;
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerListWindow
    {
        /// <summary>Makes the national job the main job of every selected staff member.</summary>
        private void MenuSwapNationalJob_Click(object sender, RoutedEventArgs e)
        {
            foreach (Staff staff in StaffList.SelectedItems.OfType<Staff>().ToList())
                staff.SwapNationalJob();
            StaffList.Items.Refresh();
        }

        /// <summary>Makes the club job the main job of every selected staff member.</summary>
        private void MenuSwapClubJob_Click(object sender, RoutedEventArgs e)
        {
            foreach (Staff staff in StaffList.SelectedItems.OfType<Staff>().ToList())
                staff.SwapClubJob();
            StaffList.Items.Refresh();
        }
    }
}
