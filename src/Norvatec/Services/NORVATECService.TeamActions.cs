/*
 * Serves club, team and staff lookups and team-wide player actions over the loaded game database,
 * as part of the web service class. The lookups find an entity by id with FirstOrDefault and hand
 * it to the mapping helpers MapClub, MapPlayers or GetServiceStaff. They return null when the
 * database is missing or not loaded, the id is 0, or nothing matches. The action methods first
 * require the current apply-changes version to be Loaded, otherwise answering HTTP 400. They then
 * run one ActionManager action per player of the team, addressed by GameId.
 */
using System.Linq;
using Norvatec.Framework.ActionsCenter;
using Norvatec.Framework.Enums;
using Norvatec.Framework.GameObjects;
using Player = Norvatec.Framework.GameObjects.Player;
using System.ServiceModel.Web;
using System.Net;

namespace Norvatec.Services
{
    public partial class NORVATECService : IFMRTEService
    {
        /// <summary>
        /// Returns null, not an empty club, for every failure case, so callers must null-check
        /// rather than test fields.
        /// </summary>
        public ServiceClub GetFullClub(int id)
        {
            ServiceClub requestedClub = null;

            if (Database != null && Database.Status == DatabaseStatus.Loaded && id != 0)
            {
                var club = Database.Clubs.FirstOrDefault(c => c.Id == id);
                if (club != null) requestedClub = MapClub(club);
            }

            return requestedClub;
        }
        /// <summary>
        /// Players are sorted by name before mapping, so the array order is alphabetical and not
        /// roster order.
        /// </summary>
        public ServicePlayer[] GetPlayersByTeamId(int teamId)
        {
            ServicePlayer[] requestedPlayers = null;

            if (Database != null && Database.Status == DatabaseStatus.Loaded && teamId != 0)
            {
                var team = Database.Teams.FirstOrDefault(t => t.Id == teamId);
                // A team with a null or empty player list yields null, the same as an unknown team
                // id.
                if (team != null && team.Players != null && team.Players.Count > 0)
                    requestedPlayers = MapPlayers(team.Players.OrderBy(p => p.Name).ToList());
            }

            return requestedPlayers;
        }

        /// <summary>
        /// Staff is resolved through the club, so the id here is a club id and not a team id.
        /// </summary>
        public ServiceStaff[] GetStaffByClubId(int clubId)
        {
            ServiceStaff[] requestedStaff = null;

            if (Database != null && Database.Status == DatabaseStatus.Loaded && clubId != 0)
            {
                var club = Database.Clubs.FirstOrDefault(c => c.Id == clubId);
                if (club != null) requestedStaff = GetServiceStaff(club);
            }

            return requestedStaff;
        }

        /// <summary>
        /// Heals each player of the team and returns true once a non-empty roster has been walked.
        /// </summary>
        public bool HealTeam(int teamId)
        {
            bool result = false;

            // Runs before any database access: without a loaded version the caller gets status 400
            // on the current web response and a false body.
            if (FormMain.ApplyChangesManager.GetCurrentVersion().VersionState != ApplyChangesVersionState.Loaded)
            {
                var req = WebOperationContext.Current;
                OutgoingWebResponseContext outgoingResponse = req.OutgoingResponse;

                outgoingResponse.StatusCode = HttpStatusCode.BadRequest;
                return false;
            }
            // The id 0 case and an unknown or empty team fall through to false without setting a
            // status code, so a 200 with false differs from the 400 above.
            if (Database.Status == DatabaseStatus.Loaded && teamId != 0)
            {
                var team = Database.Teams.FirstOrDefault(t => t.Id == teamId);
                if (team != null && team.Players != null && team.Players.Count > 0)
                {
                    foreach (var player in team.Players)
                    {
                        // The action's result is not read, so true reports that the loop ran, not
                        // that each heal took effect.
                        ActionManager.PerformAction(ActionTypes.HealFromService, player.GameId, DestinationType.Player);
                    }
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Same gate and loop as HealTeam, applying the Inspire action to every player instead.
        /// </summary>
        public bool InspireTeam(int teamId)
        {
            bool result = false;

            if (FormMain.ApplyChangesManager.GetCurrentVersion().VersionState != ApplyChangesVersionState.Loaded)
            {
                var req = WebOperationContext.Current;
                OutgoingWebResponseContext outgoingResponse = req.OutgoingResponse;

                outgoingResponse.StatusCode = HttpStatusCode.BadRequest;
                return false;
            }
            if (Database.Status == DatabaseStatus.Loaded && teamId != 0)
            {
                var team = Database.Teams.FirstOrDefault(t => t.Id == teamId);
                if (team != null && team.Players != null && team.Players.Count > 0)
                {
                    foreach (Player p in team.Players)
                        ActionManager.PerformAction(ActionTypes.Inspire, p.GameId, DestinationType.Player);
                    result = true;
                }
            }

            return result;
        }
        /// <summary>
        /// Same gate and loop, applying RemoveBans to each player; the per-player result held in re
        /// is never checked.
        /// </summary>
        public bool RemoveTeamBans(int teamId)
        {
            bool result = false;

            if (FormMain.ApplyChangesManager.GetCurrentVersion().VersionState != ApplyChangesVersionState.Loaded)
            {
                var req = WebOperationContext.Current;
                OutgoingWebResponseContext outgoingResponse = req.OutgoingResponse;

                outgoingResponse.StatusCode = HttpStatusCode.BadRequest;
                return false;
            }
            if (Database.Status == DatabaseStatus.Loaded && teamId != 0)
            {
                var team = Database.Teams.FirstOrDefault(t => t.Id == teamId);
                if (team != null && team.Players != null && team.Players.Count > 0)
                {
                    foreach (Player p in team.Players)
                    {
                        var re = ActionManager.PerformAction(ActionTypes.RemoveBans, p.GameId, DestinationType.Player);
                    }
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Same gate and loop, applying DestroyPlayer to each player on the team.
        /// </summary>
        public bool DestroyTeam(int teamId)
        {
            bool result = false;

            if (FormMain.ApplyChangesManager.GetCurrentVersion().VersionState != ApplyChangesVersionState.Loaded)
            {
                var req = WebOperationContext.Current;
                OutgoingWebResponseContext outgoingResponse = req.OutgoingResponse;

                outgoingResponse.StatusCode = HttpStatusCode.BadRequest;
                return false;
            }
            if (Database.Status == DatabaseStatus.Loaded && teamId != 0)
            {
                var team = Database.Teams.FirstOrDefault(t => t.Id == teamId);
                if (team != null && team.Players != null && team.Players.Count > 0)
                {
                    foreach (Player p in team.Players)
                    {
                        var re = ActionManager.PerformAction(ActionTypes.DestroyPlayer, p.GameId, DestinationType.Player);
                    }
                    // True only means every player was sent the action.
                    result = true;
                }
            }

            return result;
        }
    }
}
