/*
 * Serves read and write operations over the currently loaded game save: finding a player's pending
 * transfer, building favourite staff, player and club lists, and adding or removing a player
 * favourite. The read methods return null unless Database exists and reports the Loaded state, and
 * they build their results from Database collections. Favourites come from the saved list held by
 * FavoritesManager.Instance; their ids are matched against Database and passed to
 * ConvertStaffSorted, MapPlayers or MapSimpleClubs for conversion. The add/remove operation is
 * allowed only while the club-menu management app is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using System.Net;
using App.Views;

namespace Norvatec.Services
{
    public partial class NORVATECService : IFMRTEService
    {
        #region public Methods

        /// <summary>
        /// Returns the first transfer whose TransferInfo matches one of this player's transfer
        /// dates, or null when playerId is 0, no game is loaded, or no date has matching info.
        /// </summary>
        public ServiceFutureTransfer GetPlayerTransfer(int playerId)
        {
            ServiceFutureTransfer respTransfer = null;

            if (Database != null && Database.CurrentGameLoadState == NORVATEC_Application.GameSaveState.Loaded && playerId != 0)
            {
                foreach (var transferDate in Database.TransferDates.Where(d => d.PlayerId == playerId))
                {
                    // Matching compares the date object itself with each info's TransferDate, so
                    // the lookup depends on how TransferDate compares for equality.
                    var transferInfo = Database.TransferInfos.FirstOrDefault(t => t.TransferDate == transferDate);

                    if (transferInfo != null)
                    {
                        respTransfer = new ServiceFutureTransfer();

                        respTransfer.PlayerUid = ((BaseObject)transferInfo.Player).Uid.GetValue();
                        respTransfer.PlayerId = transferInfo.Player.Id;
                        respTransfer.PlayerName = transferInfo.Player.FullName;
                        respTransfer.FromClubId = transferInfo.FromTeam.Club.Id;
                        respTransfer.FromClubName = transferInfo.FromTeam.Club.ShortName;
                        respTransfer.ToClubId = transferInfo.ToTeam.Club.Id;
                        respTransfer.ToClubName = transferInfo.ToTeam.Club.ShortName;
                        respTransfer.TransferFee = transferInfo.TransferFee;

                        ServiceFutureTransfer rt = respTransfer;
                        string str;

                        if (transferDate == null)
                            str = String.Empty;
                        else
                        {
                            DateTime t = transferDate.Date;
                            // ToShortDateString follows the current culture, so the date string's
                            // format can differ between machines.
                            str = t.ToShortDateString();
                        }
                        rt.TransferDate = str;

                        // This path always reports a transfer as not expiring.
                        respTransfer.IsExpiring = false;

                        ServiceFutureTransferContract toAdd;
                        // A contract is attached only when the flag and the FutureContract object
                        // are both set; otherwise the result carries null rather than an empty
                        // contract.
                        if (transferInfo.Player.HasFutureContract && transferInfo.Player.FutureContract != null)
                            toAdd = new ServiceFutureTransferContract
                            {
                                ContractWage = transferInfo.Player.FutureContract.Wage,
                                ContractCurrency = transferInfo.Player.FutureContract.WageCurrency,
                                ContractStartDate = transferInfo.Player.FutureContract.StartDate.ToShortDateString(),
                                ContractEndDate = transferInfo.Player.FutureContract.EndDate.ToShortDateString(),
                                ContractClubTeamId = (int)transferInfo.Player.FutureContract.ClubTeam
                            };
                        else
                            toAdd = null;

                        rt.NewTransferContractToAdd = toAdd;

                        // Returning inside the loop means any later dates for the same player are
                        // ignored.
                        return respTransfer;
                    }
                }
            }

            return respTransfer;
        }

        /// <summary>
        /// Creates the result lazily, so it stays null when no section has data; a non-null result
        /// may still have some lists unset.
        /// </summary>
        public ServiceFavorites GetFavorites()
        {
            ServiceFavorites favs = null;

            if (Database != null && Database.CurrentGameLoadState == NORVATEC_Application.GameSaveState.Loaded)
            {
                var favsDB = FavoritesManager.Instance;

                var favsXML = favsDB.SaveGame;

                var staff = Database.HumanStaff.ToList();
                if (staff != null && staff.Count > 0)
                {
                    if (favs == null)
                        favs = new ServiceFavorites();
                    // FavouriteStaff holds all human staff, not the saved favourites; those go
                    // into StaffFavorites.
                    favs.FavouriteStaff = ConvertStaffSorted(staff);
                }

                List<int> favStaff = favsXML.Favorites.Where(f => f.ListType == FavoriteType.Staff).Select(f => f.ItemId).ToList();
                if (favStaff != null && favStaff.Count > 0)
                {
                    if (favs == null)
                        favs = new ServiceFavorites();

                    // Each staff member is checked against every saved id, e.g. 3 ids and 1000
                    // staff give up to 3000 comparisons. Ids with no matching staff are dropped,
                    // so the list may be empty.
                    var favStaffList = Database.Staff.Where(s => favStaff.Any(s2 => s2 == s.Id)).ToList<Staff>();
                    favs.StaffFavorites = ConvertStaffSorted(favStaffList);
                }

                var favPlayerList = favsXML.Favorites.Where(f => f.ListType == FavoriteType.Player).Select(f => f.ItemId).ToList();
                if (favPlayerList != null && favPlayerList.Count > 0)
                {
                    if (favs == null)
                        favs = new ServiceFavorites();

                    // Saved player ids that no longer match a player are dropped in the same way.
                    var favPlayers = Database.Players.Where(p => favPlayerList.Any(p2 => p2 == p.Id)).ToList<Player>();

                    favs.PlayerFavorites = MapPlayers(favPlayers);
                }

                var favClubList = favsXML.Favorites.Where(f => f.ListType == FavoriteType.Club).Select(f => f.ItemId).ToList();
                if (favClubList != null && favClubList.Count > 0)
                {
                    if (favs == null)
                        favs = new ServiceFavorites();

                    // Saved club ids without a matching club are dropped in the same way.
                    var favClubs = Database.Clubs.Where(c => favClubList.Any(c2 => c2 == c.Id)).ToList<Club>();

                    favs.ClubFavorites = MapSimpleClubs(favClubs);
                }
            }

            return favs;
        }

        public bool AddRemovePlayerToFavorites(int Id, bool Add)
        {
            bool success = false;

            // Outside the club menu, the caller gets HTTP 403 Forbidden and false.
            if (ContextProvider.Current.ClubManagementApp == ManagementApp.ClubMenu)
            {
                // An Id of 0 is rejected and returns false without a status change.
                if (Database.CurrentGameLoadState == NORVATEC_Application.GameSaveState.Loaded && Id != 0)
                {
                    var favsDB = FavoritesManager.Instance;

                    if (Add)
                    {
                        // Adding requires the player to exist, and their full name is stored with
                        // the favourite.
                        var player = Database.Players.FirstOrDefault(p => p.Id == Id);

                        if (player != null)
                        {
                            favsDB.AddFavoriteToFavoritesList(player.Id, Sections.NORVATEC_static_text.FavoritesBox, player.FullName);
                            success = true;
                        }
                    }
                    else
                    {
                        // Removal does not check that the player exists or is a favourite and
                        // always reports success.
                        favsDB.RemoveFavoriteFromFavorites(Id, Sections.NORVATEC_static_text.FavoritesBox);
                        success = true;
                    }
                }
            }
            else
            {
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Forbidden;
            }

            return success;
        }

        #endregion
    }
}
