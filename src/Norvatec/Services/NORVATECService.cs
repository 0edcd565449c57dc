/*
 * Exposes data from the currently loaded game as web service results. Each query method starts
 * from an empty array, returns it unchanged when no game is loaded, and otherwise maps game
 * objects into service records. Retirements, future transfers and club search results are built
 * this way, and the first two are sorted by club name. Running a named preset works only when
 * GlobalStatus.IsViewPlugin is set; otherwise the HTTP response status is set to 417. The Database
 * property is read again on every access, and each query casts it to GameContext2, which the
 * loaded game must be.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App.Views;
using Norvatec.Framework;
using Norvatec.Framework.Extensions;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.ActionsCenter;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Net;

namespace Norvatec.Services
{
    public partial class NORVATECService : IFMRTEService
    {
        /// <summary>
        /// Reads Context.CurrentGame each time, so the null check and the later reads in one method
        /// each fetch it anew.
        /// </summary>
        private GameContext Database => Context.CurrentGame;

        public NORVATECService()
        {
        }

        public string GetData()
        {
            var time = Norvatec.Framework.Extensions.SystemTime.Now.ToUniversalTime();

            // Only the date part is kept: the UTC time is formatted as a long date in the current
            // culture and passed as the format string with no arguments.
            return string.Format(time.ToLongDateString(), new object[] { });
        }

        public ServiceRetirement[] GetRetirements()
        {
            var result = new ServiceRetirement[] { };

            if (Database != null)
            {
                var list = new List<ServiceRetirement>();
                foreach (var retirement in ((GameContext2)Database).Retirements)
                {
                    // Retirements without a player are skipped, so the result can be shorter than
                    // the source list.
                    if (retirement.Player == null)
                        continue;

                    // A missing nation, contract or club becomes an empty string rather than null.
                    // A player with no club therefore gets ClubName "" and sorts ahead of every
                    // named club.
                    list.Add(new ServiceRetirement
                    {
                        Id = retirement.Player.UniqueId.ToString(),
                        PlayerName = retirement.Player.Name,
                        TeamPriority = retirement.Player.Priority,
                        Nation = retirement.Player.Nation != null ? retirement.Player.Nation.Name : string.Empty,
                        ClubName = retirement.Player.Contract != null
                            ? retirement.Player.Contract.Club != null ? retirement.Player.Contract.Club.Name : string.Empty
                            : string.Empty,
                        Week = retirement.Date.ToString(),
                        Year = retirement.Year.ToString()
                    });
                }


                // OrderBy is a stable sort, so entries with the same club name keep their
                // enumeration order.
                result = list
                    .OrderBy(c => c.ClubName)
                    .ToArray();
            }

            return result;
        }

        public ServiceFutureTransfer[] GetFutureTransfers()
        {
            var result = new ServiceFutureTransfer[] { };

            if (Database != null)
            {
                var list = new List<ServiceFutureTransfer>();
                foreach (
                    var transferDate in
                        ((GameContext2)Database).TransferDates)
                {
                    // Looks up the transfer whose Date equals this entry's date. Dates with no
                    // matching transfer add nothing.
                    TransferInfo transfer =
                        ((EntityHandle<TransferInfo>)((GameContext2)Database).TransferedPlayersInfo)
                            .Find(
                                p => p.Date == transferDate.Date);
                    if (transfer != null)
                    {
                        // The player and both clubs of a matched transfer are read without null
                        // checks, so they must be set. The contract is null unless the player has
                        // a future contract object, and Period is sent as its integer value.
                        list.Add(new ServiceFutureTransfer
                        {
                            Id = ((BaseObject)transfer.Player).UniqueId.ToString(),
                            PlayerId = transfer.Player.Id,
                            PlayerName = transfer.Player.Name,
                            ClubId = transfer.PlayerFrom.Club.Id,
                            ClubName = transfer.PlayerFrom.Club.Name,
                            ToClubId = transfer.PlayerTo.Club.Id,
                            ToClubName = transfer.PlayerTo.Club.Name,
                            TransferType = transfer.Type,
                            TransferWeek = transferDate != null ? transferDate.Date.ToString() : string.Empty,
                            IsApproved = transfer.IsApprovedByRealClub,
                            Contract = transfer.Player.HasFutureContract && transfer.Player.FutureContract != null ? new ServiceFutureTransferContract
                            {
                                NewWage = transfer.Player.FutureContract.Wage,
                                ClauseAmount = transfer.Player.FutureContract.ClauseAmount,
                                StartDate = transfer.Player.FutureContract.StartDate.ToString(),
                                EndDate = transfer.Player.FutureContract.EndDate.ToString(),
                                Period = (int)transfer.Player.FutureContract.Period
                            } : null,
                        });
                    }
                }

                result = list
                    .OrderBy(s => s.ClubName)
                    .ToArray();
            }

            return result;
        }

        public bool SaveFutureTransfer(ServiceFutureTransfer transfer)
        {
            // Always throws, so every call to save a transfer ends in a service fault.
            throw new NotSupportedException("SaveFutureTransfer");
        }

        public string ExecutePreset(string PresetName)
        {
            var result = string.Empty;

            // A blank preset name returns an empty string with no status change. An empty or
            // whitespace reply from ActionManager is turned into the "No such PresetName" message.
            if (GlobalStatus.IsViewPlugin)
            {
                if (string.IsNullOrWhiteSpace(PresetName) == false)
                {
                    var json = Norvatec.Framework.ActionsCenter.ActionManager.ExecutePreset(PresetName);

                    if (string.IsNullOrWhiteSpace(json))
                    {
                        result = "No such PresetName";
                    }
                    else
                    {
                        result = json;
                    }
                }
            }
            else
            {
                // WebOperationContext.Current is only available inside a web operation call. Here
                // the caller gets status 417 (Expectation Failed) and an empty body.
                var currentContext = WebOperationContext.Current;
                currentContext.OutgoingResponse.StatusCode = HttpStatusCode.ExpectationFailed;
            }

            return result;
        }

        public ServiceTeamBasic[] GetTeamsForPicker(string query)
        {
            var result = new ServiceTeamBasic[] { };

            // A null or blank query returns the empty array without touching the game.
            if (string.IsNullOrWhiteSpace(query) == false)
            {
                query = query.RemoveAsterisks();
                if (Database != null)
                {
                    int teamId;
                    // A numeric query is matched against club Id only, giving at most one result.
                    // For example, "42" returns club 42 and never clubs whose name contains "42".
                    if (int.TryParse(query, out teamId))
                    {
                        var theTeam = ((GameContext2)Database).Clubs.FirstOrDefault(c => c.Id == teamId);
                        if (theTeam != null)
                        {
                            result = new ServiceTeamBasic[]
                                {
                                    new ServiceTeamBasic
                                    {
                                        // This branch reads Name, while the text search below
                                        // matches and returns ClubName.
                                        ClubId = theTeam.Id,
                                        ClubName = theTeam.Name.ToUTF8(),
                                    }
                                };
                        }
                    }
                    else
                    {
                        // Case-insensitive substring match in the current culture. Take(10) keeps
                        // the first ten in enumeration order before sorting, so the result is not
                        // the alphabetically first ten matches.
                        var trueList = ((GameContext2)Database).Clubs.Where(t => t.ClubName.IndexOf(query, StringComparison.CurrentCultureIgnoreCase) >= 0)
                            .Take(10)
                            .ToList();

                        result = trueList
                            .Select(c =>
                            {
                                return new ServiceTeamBasic
                                {
                                    ClubId = c.Id,
                                    ClubName = c.ClubName.ToUTF8(),
                                };
                            })
                            .OrderBy(c => c.ClubName)
                            .ToArray();
                    }
                }
            }

            return result;
        }
    }
}
