/*
 * Exposes team and player actions plus a retirement lookup as service operations. The team freeze
 * and the three player actions run only when the current game date, converted to an int, equals
 * the staff and transfer actions value. Otherwise they set the HTTP response status to 403
 * Forbidden and return false. Each also needs a loaded database and an id that differs from the
 * default id. FreezeTeam changes a flag on the team's players in memory, while the player actions
 * create an action addressed to the engine. GetPlayerRetirement has no date gate and copies a
 * stored retirement record into a ServiceRetirement.
 */
using App.Views;
using Norvatec.Framework.ActionsCenter;
using Norvatec.Framework.GameObjects;
using Norvatec.GameObjects.Calculators.Team;
using Norvatec.Services;
using System.Linq;
using System.Net;
using System.ServiceModel.Web;
namespace Norvatec.Services
{
    public partial class NORVATECService : IFMRTEService
    {
        #region Team

        /// <summary>
        /// Returns true only when a team with this id exists and has at least one player, after
        /// every player's IsTeamFrozen has been set to the freeze argument; a team whose player
        /// list is null or empty yields false.
        /// </summary>
        public bool FreezeTeam(int teamId, bool freeze)
        {
            bool retVal = false;

            if ((int)ContextProvider.GetGameDate().FromDate() == (int)GameDates.StaffTransferActions)
            {
                if (Database.Status == DatabaseStatus.Loaded && teamId != (int)TeamIds.Default)
                {
                    // Database is cast to GameContext2 to reach Teams, and the first team with a
                    // matching id is used.
                    var team = ((GameContext2)Database).Teams.FirstOrDefault(dbTeam => dbTeam.Id == teamId);

                    if (team != null && team.Players != null && team.Players.Count > 0)
                    {
                        if (freeze)
                            team.Players.ForEach(player => player.IsTeamFrozen = true);
                        else
                            team.Players.ForEach(player => player.IsTeamFrozen = false);

                        retVal = true;
                    }
                }
            }
            else
            {
                // The 403 status is set only when the date check fails; an unloaded database, a
                // default id or an unknown team still returns false without changing the status.
                WebOperationContext okContext = WebOperationContext.Current;
                okContext.OutgoingResponse.StatusCode = HttpStatusCode.Forbidden;
            }

            return retVal;
        }

        #endregion

        #region Player

        /// <summary>
        /// A true result means an action was created for an existing player, not that the engine
        /// has applied it; the object returned by CreateRetireAction is not inspected.
        /// </summary>
        public bool HealPlayer(int playerId)
        {
            bool retVal = false;

            if ((int)ContextProvider.GetGameDate().FromDate() == (int)GameDates.StaffTransferActions)
            {
                if (Database.Status == DatabaseStatus.Loaded && playerId != (int)PlayerIds.Default)
                {
                    var player = ((GameContext2)Database).Players.FirstOrDefault(dbPlayer => dbPlayer.Id == playerId);
                    if (player != null)
                    {
                        // The action carries the HealPlayer constant and the player's NorvatecId
                        // rather than the service-level playerId, and is addressed to the engine.
                        var retireMessage = ActionManager.CreateRetireAction(ConstantsCenter.HealPlayer, player.NorvatecId, DestinationType.Engine);
                        retVal = true;
                    }
                }
            }
            else
            {
                WebOperationContext okContext = WebOperationContext.Current;
                okContext.OutgoingResponse.StatusCode = HttpStatusCode.Forbidden;
            }

            return retVal;
        }

        /// <summary>
        /// Follows the same gate, lookup and result rules as HealPlayer but tags the action with
        /// the InspirePlayer constant.
        /// </summary>
        public bool InspirePlayer(int playerId)
        {
            bool retVal = false;

            if ((int)ContextProvider.GetGameDate().FromDate() == (int)GameDates.StaffTransferActions)
            {
                if (Database.Status == DatabaseStatus.Loaded && playerId != (int)PlayerIds.Default)
                {
                    var player = ((GameContext2)Database).Players.FirstOrDefault(dbPlayer => dbPlayer.Id == playerId);
                    if (player != null)
                    {
                        var retireMessage = ActionManager.CreateRetireAction(ConstantsCenter.InspirePlayer, player.NorvatecId, DestinationType.Engine);
                        retVal = true;
                    }
                }
            }
            else
            {
                WebOperationContext okContext = WebOperationContext.Current;
                okContext.OutgoingResponse.StatusCode = HttpStatusCode.Forbidden;
            }

            return retVal;
        }

        /// <summary>
        /// Follows the same gate, lookup and result rules as HealPlayer but tags the action with
        /// the RemovePlayerBans constant.
        /// </summary>
        public bool RemovePlayerBans(int playerId)
        {
            bool retVal = false;

            if ((int)ContextProvider.GetGameDate().FromDate() == (int)GameDates.StaffTransferActions)
            {
                if (Database.Status == DatabaseStatus.Loaded && playerId != (int)PlayerIds.Default)
                {
                    var player = ((GameContext2)Database).Players.FirstOrDefault(dbPlayer => dbPlayer.Id == playerId);
                    if (player != null)
                    {
                        var retireMessage = ActionManager.CreateRetireAction(ConstantsCenter.RemovePlayerBans, player.NorvatecId, DestinationType.Engine);
                        retVal = true;
                    }
                }
            }
            else
            {
                WebOperationContext okContext = WebOperationContext.Current;
                okContext.OutgoingResponse.StatusCode = HttpStatusCode.Forbidden;
            }

            return retVal;
        }

        #endregion

        #region Retire

        /// <summary>
        /// Returns null when Database is null or not loaded, when the id is the default, or when no
        /// retirement record matches the id. This method never sets a response status code.
        /// </summary>
        public ServiceRetirement GetPlayerRetirement(int playerId)
        {
            ServiceRetirement retVal = null;

            if (Database != null && Database.Status == DatabaseStatus.Loaded && playerId != (int)PlayerIds.Default)
            {
                var retire = ((GameContext2)Database).Retires.FirstOrDefault(r => r.PlayerId == playerId);
                if (retire != null)
                {
                    retVal = new ServiceRetirement();
                    retVal.PlayerUid = retire.Player.Uid.Format();
                    retVal.FirstName = retire.Player.FirstName;
                    retVal.LastName = retire.Player.LastName;
                    // A missing club gives an empty string, and the loan club is empty both when
                    // there is no loan and when the loan has no club.
                    retVal.Club = retire.Player.Club != null ? retire.Player.Club.Name : string.Empty;
                    retVal.LoanClub = retire.Player.Loan != null ? (retire.Player.Loan.Club != null ? retire.Player.Loan.Club.Name : string.Empty) : string.Empty;
                    // ToShortDateString formats with the current culture, so the date strings
                    // follow the server's culture settings.
                    retVal.Date = retire.Date.ToShortDateString();
                    retVal.RetirementDate = retire.RetirementDate.ToShortDateString();
                }
            }

            return retVal;
        }

        #endregion
    }

}
