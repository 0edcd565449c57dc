/*
 * Fills the header area of a person's tab in the main window from the object stored in that tab's
 * Tag. There is one method each for player staff, players and staff. Each method builds the title
 * label from the person's name and age plus text pieces read from resources. It then points a
 * secondary button at a club or a fallback, points a primary button at the person's nation, and
 * finally sets the portrait and the visibility of the portrait and content grid. Each caller must
 * have stored a PlayerStaff, Player or Staff in tab.Tag to match the method it calls. The player
 * and staff methods also rebuild the title's context menu; the player-staff method does not.
 */
namespace App.Views
{
    #region System imports
    using System;
    using System.Windows;
    using System.Windows.Controls;
    #endregion

    #region Framework imports
    using Norvatec.Framework.Managers;
    using Norvatec.Framework.GameObjects;
    #endregion

    internal sealed partial class MainWindow : Window, IFavoriteItemUpdated, IPageHost
    {
        #region Refresh player staff tab
        /// <summary>
        /// Refreshes the title, the buttons and the portrait for a player staff tab.
        /// </summary>
        /// <param name="tab">Tab.</param>
        private void RefreshPlayerStaffTab(TabItem tab)
        {
            // The whole body sits in a try whose catch discards any exception. If a step fails,
            // the controls assigned before it keep their new values, and the controls after it
            // keep whatever an earlier refresh left.
            try
            {
                // Casting requires tab.Tag to be a PlayerStaff. Any other type throws
                // InvalidCastException inside the try, so the tab is left unchanged.
                PlayerStaff playerStaff = (PlayerStaff)tab.Tag;
                int number = playerStaff.Number;

                // The number appears in the title only when it is greater than the value read from
                // the binary resource; otherwise the else branch builds the title without it.
                if (number > ResourceBinaryReader.ReadInt32(6592))
                {
                    // The array length and every slot index are read from resources, so these
                    // values, not the order of the assignments, decide the order of the pieces.
                    // string.Concat joins the elements by their ToString and treats a null element
                    // as empty.
                    object[] parts = new object[ResourceBinaryReader.ReadInt32(6596)];
                    parts[ResourceBinaryReader.ReadInt32(6600)] = number;
                    parts[ResourceBinaryReader.ReadInt32(6604)] = ResourceStringReader.ReadString(27862);
                    parts[ResourceBinaryReader.ReadInt32(6608)] = playerStaff.Name;
                    parts[ResourceBinaryReader.ReadInt32(6612)] = ResourceStringReader.ReadString(27867);
                    parts[ResourceBinaryReader.ReadInt32(6616)] = playerStaff.Age;
                    parts[ResourceBinaryReader.ReadInt32(6620)] = ResourceStringReader.ReadString(4704);
                    // Only this piece is passed through ResourceText.Get; the other text pieces
                    // are used exactly as read.
                    parts[ResourceBinaryReader.ReadInt32(6624)] = ResourceText.Get(ResourceStringReader.ReadString(27870));
                    parts[ResourceBinaryReader.ReadInt32(6628)] = ResourceStringReader.ReadString(16328);
                    this.titleLabel.Content = string.Concat(parts);
                }
                else
                {
                    // This layout drops the number, and its length and indexes are separate reads,
                    // so it is set independently of the numbered layout above.
                    object[] parts = new object[ResourceBinaryReader.ReadInt32(6632)];
                    parts[ResourceBinaryReader.ReadInt32(6636)] = playerStaff.Name;
                    parts[ResourceBinaryReader.ReadInt32(6640)] = ResourceStringReader.ReadString(27867);
                    parts[ResourceBinaryReader.ReadInt32(6644)] = playerStaff.Age;
                    parts[ResourceBinaryReader.ReadInt32(6648)] = ResourceStringReader.ReadString(4704);
                    parts[ResourceBinaryReader.ReadInt32(6652)] = ResourceText.Get(ResourceStringReader.ReadString(27870));
                    parts[ResourceBinaryReader.ReadInt32(6656)] = ResourceStringReader.ReadString(16328);
                    this.titleLabel.Content = string.Concat(parts);
                }

                // The first true check wins, so a person passing both checks gets the club from
                // LoanContract rather than Contract. Keep this order when adding cases.
                if (playerStaff.Loan != null)
                {
                    // The check is on Loan but the club comes from LoanContract, so this branch
                    // depends on LoanContract being set whenever Loan is. A null here throws after
                    // the title has already been updated.
                    var club = playerStaff.LoanContract.Club;
                    this.SecondaryButton.Content = club.Name;
                    // The button's Tag holds the same club whose name it shows, and
                    // LoadSecondaryImage receives that club as well.
                    this.SecondaryButton.Tag = club;
                    this.LoadSecondaryImage(club);
                }
                else if (playerStaff.HasContract)
                {
                    var club = playerStaff.Contract.Club;
                    this.SecondaryButton.Content = club.Name;
                    this.SecondaryButton.Tag = club;
                    this.LoadSecondaryImage(club);
                }
                else
                {
                    // With neither a loan nor a contract, the button shows localized text, its Tag
                    // gets ObjectHolder01.Value, and the image comes from the nation through
                    // LoadFallbackImage instead of from a club.
                    this.SecondaryButton.Content = ResourceText.Get(ResourceStringReader.ReadString(27931));
                    this.SecondaryButton.Tag = ObjectHolder01.Value;
                    this.LoadFallbackImage(playerStaff.Nation);
                }

                // Whichever branch set the secondary button, the primary button always shows the
                // nation's Name and carries the nation in its Tag.
                var details = playerStaff.Nation;
                this.PrimaryButton.Content = details.Name;
                this.PrimaryButton.Tag = details;
                // The portrait source is set before ShowPreview is given the nation's Id. Both
                // visibility values are integers read from resources and cast to the Visibility
                // enum.
                this.PortraitImage.Source = ImageHolder.Image;
                this.ShowPreview(details.Id);
                this.PortraitImage.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6660);
                this.ContentGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6664);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Refresh player tab
        /// <summary>
        /// Refreshes the title, the buttons and the portrait for a player tab.
        /// </summary>
        /// <param name="tab">Tab.</param>
        private void RefreshPlayerTab(TabItem tab)
        {
            try
            {
                // Same contract as the player-staff method, but tab.Tag must hold a Player.
                Player player = (Player)tab.Tag;
                int number = player.Number;

                // The threshold is a separate resource read, so it need not match the one used in
                // RefreshPlayerStaffTab.
                if (number > ResourceBinaryReader.ReadInt32(6668))
                {
                    object[] parts = new object[ResourceBinaryReader.ReadInt32(6672)];
                    parts[ResourceBinaryReader.ReadInt32(6676)] = number;
                    parts[ResourceBinaryReader.ReadInt32(6680)] = ResourceStringReader.ReadString(27862);
                    parts[ResourceBinaryReader.ReadInt32(6684)] = player.Name;
                    // The piece after the name comes from a different resource string than the one
                    // in the staff titles; the other pieces are shared.
                    parts[ResourceBinaryReader.ReadInt32(6688)] = ResourceStringReader.ReadString(28014);
                    parts[ResourceBinaryReader.ReadInt32(6692)] = player.Age;
                    parts[ResourceBinaryReader.ReadInt32(6696)] = ResourceStringReader.ReadString(4704);
                    parts[ResourceBinaryReader.ReadInt32(6700)] = ResourceText.Get(ResourceStringReader.ReadString(27870));
                    parts[ResourceBinaryReader.ReadInt32(6704)] = ResourceStringReader.ReadString(16328);
                    this.titleLabel.Content = string.Concat(parts);
                }
                else
                {
                    object[] parts = new object[ResourceBinaryReader.ReadInt32(6708)];
                    parts[ResourceBinaryReader.ReadInt32(6712)] = player.Name;
                    parts[ResourceBinaryReader.ReadInt32(6716)] = ResourceStringReader.ReadString(28014);
                    parts[ResourceBinaryReader.ReadInt32(6720)] = player.Age;
                    parts[ResourceBinaryReader.ReadInt32(6724)] = ResourceStringReader.ReadString(4704);
                    parts[ResourceBinaryReader.ReadInt32(6728)] = ResourceText.Get(ResourceStringReader.ReadString(27870));
                    parts[ResourceBinaryReader.ReadInt32(6732)] = ResourceStringReader.ReadString(16328);
                    this.titleLabel.Content = string.Concat(parts);
                }

                // The title's menu (copy name, actions) acts on this player.
                this.BuildContextMenu(player);

                // As in RefreshPlayerStaffTab, the Loan check comes before the
                // HasContract check.
                if (player.Loan != null)
                {
                    var club = player.LoanContract.Club;
                    this.SecondaryButton.Content = club.Name;
                    this.SecondaryButton.Tag = club;
                    this.LoadSecondaryImage(club);
                }
                else if (player.HasContract)
                {
                    var club = player.Contract.Club;
                    this.SecondaryButton.Content = club.Name;
                    this.SecondaryButton.Tag = club;
                    this.LoadSecondaryImage(club);
                }
                else
                {
                    // Same fallback as for player staff: localized text, ObjectHolder01.Value as
                    // the Tag, and a nation-based image.
                    this.SecondaryButton.Content = ResourceText.Get(ResourceStringReader.ReadString(27931));
                    this.SecondaryButton.Tag = ObjectHolder01.Value;
                    this.LoadFallbackImage(player.Nation);
                }

                // From here on the steps match RefreshPlayerStaffTab, though the visibility values
                // come from their own resource offsets.
                var details = player.Nation;
                this.PrimaryButton.Content = details.Name;
                this.PrimaryButton.Tag = details;
                this.PortraitImage.Source = ImageHolder.Image;
                this.ShowPreview(details.Id);
                this.PortraitImage.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6736);
                this.ContentGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6740);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Refresh staff tab
        /// <summary>
        /// Refreshes the title, the buttons and the portrait for a staff tab.
        /// </summary>
        /// <param name="tab">Tab.</param>
        private void RefreshStaffTab(TabItem tab)
        {
            try
            {
                // Staff titles have no number segment, and only the Contract club is considered
                // for the button.
                Staff staff = (Staff)tab.Tag;

                // Staff have a single title layout, so exactly one array length and one set of
                // indexes are read.
                object[] parts = new object[ResourceBinaryReader.ReadInt32(6744)];
                parts[ResourceBinaryReader.ReadInt32(6748)] = staff.Name;
                parts[ResourceBinaryReader.ReadInt32(6752)] = ResourceStringReader.ReadString(27867);
                parts[ResourceBinaryReader.ReadInt32(6756)] = staff.Age;
                parts[ResourceBinaryReader.ReadInt32(6760)] = ResourceStringReader.ReadString(4704);
                parts[ResourceBinaryReader.ReadInt32(6764)] = ResourceText.Get(ResourceStringReader.ReadString(27870));
                parts[ResourceBinaryReader.ReadInt32(6768)] = ResourceStringReader.ReadString(16328);
                this.titleLabel.Content = string.Concat(parts);

                // The title's menu (copy name, swap jobs, actions) acts on this staff member.
                this.BuildContextMenu(staff);

                // Staff have no loan branch, so a contract is the only way a club image gets
                // loaded.
                if (staff.HasContract)
                {
                    var club = staff.Contract.Club;
                    this.SecondaryButton.Content = club.Name;
                    this.SecondaryButton.Tag = club;
                    this.LoadSecondaryImage(club);
                }
                else
                {
                    // LoadFallbackImage runs before the button text is chosen, so all three
                    // sub-branches below show the nation-based image.
                    this.LoadFallbackImage(staff.Nation);

                    // The nation branch is taken only when staff.Nation holds an object that
                    // differs from StateSlot100.Owner. It is checked before the
                    // fallback object.
                    if (staff.Nation != StateSlot100.Owner)
                    {
                        var nation = staff.Nation;
                        // The content joins the nation object itself, through its ToString, rather
                        // than nation.Name, followed by a separator and NationalTeamRole.
                        this.SecondaryButton.Content = string.Concat(nation, ResourceStringReader.ReadString(4704), staff.NationalTeamRole);
                        // The tag is the result of looking up the nation through its Pointer and
                        // this window's GameContext, not the nation object itself.
                        this.SecondaryButton.Tag = nation.Pointer.GetObject<Nation>(this.GameContext);
                    }
                    else if (staff.CurrentTeam != StateSlot100.Owner)
                    {
                        // The content shows fallback.Club.Name with ClubRole, while the Tag is a
                        // Club looked up from fallback.Pointer.
                        var fallback = staff.CurrentTeam;
                        this.SecondaryButton.Content = string.Concat(fallback.Club.Name, ResourceStringReader.ReadString(4704), staff.ClubRole);
                        // As with the nation, the tag is looked up from the fallback object and
                        // this window's GameContext rather than being the fallback itself.
                        this.SecondaryButton.Tag = fallback.Pointer.GetObject<Club>(this.GameContext);
                    }
                    else
                    {
                        // When neither the nation nor the current team differs from
                        // StateSlot100.Owner, the button shows a localized text from a different
                        // resource string than the player fallback, and its Tag gets
                        // ObjectHolder01.Value.
                        this.SecondaryButton.Content = ResourceText.Get(ResourceStringReader.ReadString(28019));
                        this.SecondaryButton.Tag = ObjectHolder01.Value;
                    }
                }

                // The primary button and portrait steps match the other two methods, using this
                // method's own visibility offsets.
                var details = staff.Nation;
                this.PrimaryButton.Content = details.Name;
                this.PrimaryButton.Tag = details;
                this.PortraitImage.Source = ImageHolder.Image;
                this.ShowPreview(details.Id);
                this.PortraitImage.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6772);
                this.ContentGrid.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(6776);
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
