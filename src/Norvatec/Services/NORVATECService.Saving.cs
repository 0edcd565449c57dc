/*
 * Web operations that read and write the attached game's players, staff, clubs and retirements,
 * list the runnable presets, and search players for a picker. Most operations check first that the
 * context is attached and the database is loaded. When detached, they set a 404 status on
 * WebOperationContext's outgoing response and return the default result. Preset listing instead
 * answers 417 when this is not the view plugin. Each save finds the live object by its id, copies
 * the posted fields onto it with a Copy helper, and then calls GameObjectManager.WriteObject; the
 * copy has to come first, or the write sends the old values. Private helpers build outgoing
 * contracts and gather a club's staff.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.ServiceModel.Web;
using App.Views;
using Norvatec.Framework;
using Norvatec.Framework.ActionsCenter;
using Norvatec.Framework.Extensions;
using Norvatec.Framework.Freezer;
using Norvatec.Framework.GameObjects;

namespace Norvatec.Services
{
    public partial class NORVATECService : IFMRTEService
    {
        #region Operations

        /// <summary>
        /// The player the game shows on its current screen; null when the game is not loaded or the
        /// screen shows no player. As in FreezePlayer, only the detached case answers 404.
        /// </summary>
        public ServicePlayer GetCurrentScreenPlayer()
        {
            // Stays null in every case that fails, so an unloaded database and a screen with no
            // player both answer null with the default status.
            ServicePlayer result = null;

            if (ContextProvider.Instance.State == ContextState.Attached)
            {
                // Checked only after the attached test, so a loaded database is never used while
                // detached.
                if (Database != null && Database.Status == DatabaseStatus.Loaded)
                {
                    var game = ContextProvider.Instance.Game;
                    // The address the game reports for its current screen is wrapped in a
                    // LoadContext and resolved against the database. A missing game process gives
                    // null here instead of throwing.
                    Player player = game != null ? new LoadContext(game.CurrentScreenAddress).GetObject<Player>(Database) : null;

                    if (player != null)
                        result = BuildServicePlayer(player);
                }
            }
            else
            {
                // Only the detached state changes the status code; every other failure keeps the
                // default status and a null body.
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
            }

            return result;
        }

        /// <summary>
        /// Writes a retirement listed by GetRetirements (found by its Id) or GetPlayerRetirement
        /// (found by PlayerUid) back to the game: the week, year and retirement date it carries.
        /// Fields that are empty or do not parse are left as they are.
        /// </summary>
        public bool SaveRetirement(ServiceRetirement retirement)
        {
            // Stays false for a null body, an unloaded database or no matching retirement, and
            // unlike the other saves, this method never sets an HTTP status.
            bool result = false;

            if (retirement != null && Database != null && Database.Status == DatabaseStatus.Loaded)
            {
                // A retirement matches on either key: Id against the text of the player's
                // UniqueId, or PlayerUid against the formatted Uid. An empty key is skipped, so a
                // body with both keys empty never matches. Entries with no player are passed over,
                // and the first match in the game's order is used.
                var retire = ((GameContext2)Database).Retirements.FirstOrDefault(r => r.Player != null
                    && ((!string.IsNullOrEmpty(retirement.Id) && r.Player.UniqueId.ToString() == retirement.Id)
                        || (!string.IsNullOrEmpty(retirement.PlayerUid) && r.Player.Uid.Format() == retirement.PlayerUid)));

                if (retire != null)
                {
                    DateTime date;
                    int year;
                    // Week is tried before RetirementDate, so a Week that parses wins over the
                    // RetirementDate field. Both are parsed with the current culture.
                    if (DateTime.TryParse(retirement.Week, out date) || DateTime.TryParse(retirement.RetirementDate, out date))
                        retire.RetirementDate = date;
                    // The year then moves the date while keeping its month and day: a stored year
                    // of 2020 and a Year of "2023" call AddYears(3). A leap day moved to a
                    // non-leap year lands on the 28th. An unchanged or unparseable year leaves the
                    // date alone.
                    if (int.TryParse(retirement.Year, out year) && year != retire.RetirementDate.Year)
                        retire.RetirementDate = retire.RetirementDate.AddYears(year - retire.RetirementDate.Year);

                    // Written back even when neither field parsed, so a retirement whose date did
                    // not change is still written and reported as true.
                    GameObjectManager.WriteObject(retire);
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// The enabled presets that ExecutePreset can run, by category and name. As ExecutePreset,
        /// it answers HTTP 417 with an empty list outside the view plugin.
        /// </summary>
        public ServicePreset[] GetPresets()
        {
            // Starts as an empty array, so the non-plugin case returns an empty list instead of
            // null.
            var result = new ServicePreset[] { };

            if (GlobalStatus.IsViewPlugin)
            {
                // Takes the preset from each registered entry and keeps only the enabled ones.
                // Results are ordered by category and then by command name with the default string
                // comparer, so category A with name Z comes before category B with name A.
                result = ActionManager.availablePresets.Values
                    .Select(e => e.Preset)
                    .Where(p => p.Enabled)
                    .Select(p => new ServicePreset
                    {
                        Category = p.Category,
                        CommandName = p.Name
                    })
                    .OrderBy(p => p.Category)
                    .ThenBy(p => p.CommandName)
                    .ToArray();
            }
            else
            {
                // Answers 417 Expectation Failed because presets can only be run in the view
                // plugin; the body is still the empty array.
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.ExpectationFailed;
            }

            return result;
        }

        /// <summary>
        /// Same rules as GetTeamsForPicker: a number looks up that player id only, any other text
        /// gives the first ten players whose name holds it, sorted by name.
        /// </summary>
        public ServicePlayerBasic[] GetPlayersForPicker(string query)
        {
            // Empty for a blank query, a missing database, an unknown id or no matching name;
            // never null.
            var result = new ServicePlayerBasic[] { };

            if (string.IsNullOrWhiteSpace(query) == false)
            {
                // The query is cleaned by RemoveAsterisks before the number test, so both the id
                // lookup and the name search see the cleaned text.
                query = query.RemoveAsterisks();
                if (Database != null)
                {
                    int playerId;
                    // Any text that int.TryParse accepts is taken as an id, so "007" looks up 7
                    // and "-5" looks up -5, and such text is never searched as a name.
                    if (int.TryParse(query, out playerId))
                    {
                        var thePlayer = Database.Players.FirstOrDefault(p => p.Id == playerId);
                        if (thePlayer != null)
                        {
                            // A one-element array, so an id search always returns at most one
                            // player.
                            result = new ServicePlayerBasic[] { BuildServicePlayerBasic(thePlayer) };
                        }
                    }
                    else
                    {
                        // The name match ignores case under the current culture, and players with
                        // no name are skipped. Take(10) runs before the sort, so the ten kept are
                        // the first matches in database order, not the first ten by name; with
                        // twelve matches, the two last in database order are dropped whatever
                        // their names.
                        var trueList = Database.Players.Where(p => p.Name != null && p.Name.IndexOf(query, StringComparison.CurrentCultureIgnoreCase) >= 0)
                            .Take(10)
                            .ToList();

                        // Sorting is on PlayerName after conversion, which is the same text the
                        // client receives.
                        result = trueList
                            .Select(p => BuildServicePlayerBasic(p))
                            .OrderBy(p => p.PlayerName)
                            .ToArray();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the posted player (found by ID) to the game. False when the game is not loaded or
        /// no player has that ID; 404 when detached, as FreezePlayer.
        /// </summary>
        public bool SavePlayer(ServicePlayer player)
        {
            // Stays false unless a player was found and written.
            bool status = false;

            if (ContextProvider.Instance.State == ContextState.Attached)
            {
                // A null body or an unloaded database returns false with the default status.
                if (player != null && Database.Status == DatabaseStatus.Loaded)
                {
                    // Matches on ID, and only the first player with that ID is changed.
                    Player aPlayer = Database.Players.FirstOrDefault(p => p.ID == player.ID);

                    if (aPlayer != null)
                    {
                        // The copy must come before WriteObject, because the write sends the
                        // object's current fields to the game.
                        CopyServicePlayer(player, aPlayer);
                        GameObjectManager.WriteObject(aPlayer);
                        status = true;
                    }
                }
            }
            else
            {
                // Detached answers 404 and false, in the same way as every other attached check in
                // this class.
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
            }

            return status;
        }

        /// <summary>
        /// Writes the posted staff member (found by PersonID, the id BuildServiceStaff sends) to the
        /// game. Same answers as SavePlayer.
        /// </summary>
        public bool SaveStaff(ServiceStaff staff)
        {
            bool status = false;

            if (ContextProvider.Instance.State == ContextState.Attached)
            {
                if (staff != null && Database.Status == DatabaseStatus.Loaded)
                {
                    // Staff are reached through the GameContext2 view of the database and matched
                    // on PersonID; the first match is the one written.
                    Staff person = ((GameContext2)Database).Staff.FirstOrDefault(s => s.PersonID == staff.PersonID);

                    if (person != null)
                    {
                        // Fills the live staff object first, so WriteObject sends the posted
                        // values.
                        CopyServiceStaff(staff, person);
                        GameObjectManager.WriteObject(person);
                        status = true;
                    }
                }
            }
            else
            {
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
            }

            return status;
        }

        /// <summary>
        /// Writes the posted club (found by ID) to the game. Same answers as SavePlayer.
        /// </summary>
        public bool SaveClub(ServiceClub club)
        {
            bool status = false;

            if (ContextProvider.Instance.State == ContextState.Attached)
            {
                // An ID of 0 is refused before the search, so it never matches a club and the
                // method returns false.
                if (club != null && Database.Status == DatabaseStatus.Loaded && club.ID != 0)
                {
                    Club aClub = Database.Clubs.FirstOrDefault(c => c.ID == club.ID);

                    if (aClub != null)
                    {
                        // Copy, then write, as in SavePlayer; if no club has the ID, nothing is
                        // written.
                        CopyServiceClub(club, aClub);
                        GameObjectManager.WriteObject(aClub);
                        status = true;
                    }
                }
            }
            else
            {
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
            }

            return status;
        }

        /// <summary>
        /// Freezes (or unfreezes, writing the frozen values back) every staff member under contract
        /// with the club. False when the game is not loaded, the club is unknown or has no staff;
        /// 404 when detached.
        /// </summary>
        public bool FreezeAllStaff(int clubId, bool freeze)
        {
            bool status = false;

            if (ContextProvider.Instance.State == ContextState.Attached)
            {
                // A clubId of 0 is refused before any lookup, just as SaveClub refuses an ID of 0.
                if (Database.Status == DatabaseStatus.Loaded && clubId != 0)
                {
                    var club = Database.Clubs.FirstOrDefault(c => c.Id == clubId);
                    // An unknown club gives an empty list, which ends in the same false result as
                    // a club with no staff.
                    List<Staff> staff = club != null ? GetClubStaff(club) : new List<Staff>();

                    if (staff.Count > 0)
                    {
                        // Staff are frozen or unfrozen one at a time in the game's order.
                        // Unfreezing passes true to UnfreezeStaff.
                        foreach (Staff person in staff)
                        {
                            if (freeze)
                                Freezer.Instance.FreezeStaff(person);
                            else
                                Freezer.Instance.UnfreezeStaff(person, true);
                        }
                        // Set once the loop ends, so true means that staff were found and
                        // processed, not a result reported for each person.
                        status = true;
                    }
                }
            }
            else
            {
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
            }

            return status;
        }

        #endregion

        #region Private helpers

        private ServicePlayerBasic BuildServicePlayerBasic(Player aPlayer)
        {
            // Builds the short player entry used by the picker.
            ServicePlayerBasic result = new ServicePlayerBasic();
            result.PlayerId = aPlayer.Id;
            result.PlayerName = aPlayer.Name.ToUTF8();
            // Name copies PlayerName, so clients reading either field get the same text.
            result.Name = result.PlayerName;
            // A player with no contract, or with a contract that names no club, gets an empty
            // ClubName, and ClubId keeps its default.
            if (aPlayer.HasContract && aPlayer.Contract.Club != null)
            {
                result.ClubId = aPlayer.Contract.Club.Id;
                result.ClubName = aPlayer.Contract.Club.Name.ToUTF8();
            }
            else
            {
                result.ClubName = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// The staff under contract with the club, in the game's order.
        /// </summary>
        private List<Staff> GetClubStaff(Club club)
        {
            // Compares club IDs rather than object references, and skips staff with no contract or
            // no club, so staff without a club never appear.
            return ((GameContext2)Database).Staff
                .Where(s => s.HasContract && s.Contract.Club != null && s.Contract.Club.ID == club.ID)
                .ToList();
        }

        /// <summary>
        /// The club's staff sorted by surname; null when it has none, as the other club lookups.
        /// </summary>
        private ServiceStaff[] GetServiceStaff(Club club)
        {
            List<Staff> staff = GetClubStaff(club);
            // Returns null rather than an empty array when the club has no staff, so
            // ConvertStaffSorted is only called with at least one member.
            return staff.Count > 0 ? ConvertStaffSorted(staff) : null;
        }

        /// <summary>
        /// One ServicePlayerStat per attribute group of the player, each with its values and total.
        /// </summary>
        private ServicePlayerStats GetServicePlayerStats(Player player)
        {
            ServicePlayerStats result = new ServicePlayerStats();
            result.PlayerId = player.Id;
            // Always five entries in this fixed order: technical, mental, physical, goalkeeping,
            // hidden. Each entry is built from the player's group object, the contract type for
            // that group and a label.
            result.Stats = new ServicePlayerStat[]
            {
                BuildPlayerStat(typeof(ServicePlayerTechnicalAttributes), BuildTechnicalAttributes(player), "Technical"),
                BuildPlayerStat(typeof(ServicePlayerMentalAttributes), BuildMentalAttributes(player), "Mental"),
                BuildPlayerStat(typeof(ServicePlayerPhysicalAttributes), BuildPhysicalAttributes(player), "Physical"),
                BuildPlayerStat(typeof(ServicePlayerGoalKeeperAttributes), BuildGoalKeeperAttributes(player), "Goalkeeping"),
                BuildPlayerStat(typeof(ServicePlayerHiddenAttributes), BuildHiddenAttributes(player), "Hidden")
            };
            return result;
        }

        /// <summary>
        /// The contract's bonuses (the items that are bonuses).
        /// </summary>
        private ServiceContractBonus[] GetServiceContractLengths(Framework.GameObjects.Contract contract)
        {
            // An item is listed here only if the shared BonusIsActive delegate accepts it, while
            // the clause list below filters on !IsBonus instead.
            return contract.BonusesAndClauses
                .Where(DelegateCache.Instance.BonusIsActive)
                .Select(DelegateCache.Instance.BonusToContractOf)
                .ToArray();
        }

        /// <summary>
        /// The contract's clauses (the items that are not bonuses).
        /// </summary>
        private ServiceContractClausule[] GetServiceContractClauses(Framework.GameObjects.Contract contract)
        {
            // Every item whose IsBonus is false counts as a clause, and the cached delegate
            // converts each one to the outgoing type.
            return contract.BonusesAndClauses
                .Where(b => !b.IsBonus)
                .Select(DelegateCache.Instance.BonusToClauseOf)
                .ToArray();
        }

        /// <summary>
        /// Goals the club has conceded.
        /// </summary>
        private int GetGoalsConceded(Club club)
        {
            // Reads the stored Conceded count; nothing is recomputed from matches.
            return club.Conceded;
        }

        /// <summary>
        /// The number of players in the club's teams, each player counted once.
        /// </summary>
        private int CountClubPlayers(Club club)
        {
            // A club with no teams counts 0, and teams whose Players list is null are skipped.
            if (club.Teams == null)
                return 0;
            // Distinct counts a player who appears in two teams only once, using Player's own
            // equality; three teams of 20 that share 5 players give 55.
            return club.Teams.Where(t => t.Players != null).SelectMany(t => t.Players).Distinct().Count();
        }

        /// <summary>
        /// Reverse of BuildServicePlayer: the values the contract carries and the player stores.
        /// Sections the client left out stay as they are.
        /// </summary>
        private void CopyServicePlayer(ServicePlayer cP, Player aPlayer)
        {
            // Top-level fields are copied whatever their values, so a null name or a zero sent by
            // the client overwrites the stored value.
            aPlayer.FirstName = cP.FirstName;
            aPlayer.LastName = cP.LastName;
            aPlayer.CommonName = cP.CommonName;
            DateTime dateOfBirth;
            // A date of birth that is empty or does not parse under the current culture leaves the
            // stored date as it is.
            if (DateTime.TryParse(cP.DateOfBirth, out dateOfBirth))
                aPlayer.DateOfBirth = dateOfBirth;
            aPlayer.CurrentAbility = cP.CurrentAbility;
            aPlayer.PotentialAbility = cP.PotentialAbility;
            aPlayer.Height = cP.Height;
            aPlayer.Weight = cP.Weight;
            aPlayer.LeftFoot = cP.LeftFoot;
            aPlayer.RightFoot = cP.RightFoot;
            aPlayer.Morale = cP.Morale;
            aPlayer.Condition = cP.Condition;
            aPlayer.Value = cP.Value;
            aPlayer.Fitness = cP.Fitness;
            aPlayer.Sharpness = cP.Sharpness;
            aPlayer.IsInjured = cP.IsInjured;
            aPlayer.IsBanned = cP.IsBanned;
            aPlayer.IsInspired = cP.IsInspired;
            aPlayer.IsTransferListed = cP.IsTransferListed;

            // Each section from here on is copied only when the client sent it, so a partial body
            // changes only the sections it contains.
            if (cP.Details != null)
            {
                aPlayer.PreferedPosition = cP.Details.Position;
                // WorkingWithYouth from Details goes into the player's Attributes block, not onto
                // the player itself.
                aPlayer.Attributes.WorkingWithYoungsters = cP.Details.WorkingWithYouth;
            }
            if (cP.Reputation != null)
            {
                // The contract's HomeReputation becomes the player's plain Reputation.
                aPlayer.CompatriotReputation = cP.Reputation.CompatriotReputation;
                aPlayer.Reputation = cP.Reputation.HomeReputation;
                aPlayer.WorldReputation = cP.Reputation.WorldReputation;
            }
            if (cP.Personality != null)
            {
                aPlayer.Attributes.Adaptability = cP.Personality.Adaptability;
                aPlayer.Attributes.Ambition = cP.Personality.Ambition;
                aPlayer.Attributes.ControversyType = cP.Personality.ControversyType;
                aPlayer.Attributes.Loyalty = cP.Personality.Loyalty;
                aPlayer.Attributes.Pressure = cP.Personality.Pressure;
                aPlayer.Attributes.ProfessionalType = cP.Personality.ProfessionalType;
                aPlayer.Attributes.Sportsmanship = cP.Personality.Sportsmanship;
                aPlayer.Attributes.Temperament = cP.Personality.Temperament;
            }
            if (cP.PhysicalAttributes != null)
            {
                aPlayer.Attributes.Acceleration = cP.PhysicalAttributes.Acceleration;
                aPlayer.Attributes.Agility = cP.PhysicalAttributes.Agility;
                aPlayer.Attributes.Balance = cP.PhysicalAttributes.Balance;
                aPlayer.Attributes.Jumping = cP.PhysicalAttributes.Jumping;
                // Attributes.LeftFoot and RightFoot are separate from the top-level LeftFoot and
                // RightFoot set above, and they take their values from the physical section.
                aPlayer.Attributes.LeftFoot = cP.PhysicalAttributes.LeftFoot;
                aPlayer.Attributes.NaturalFitness = cP.PhysicalAttributes.NaturalFitness;
                aPlayer.Attributes.Pace = cP.PhysicalAttributes.Pace;
                aPlayer.Attributes.RightFoot = cP.PhysicalAttributes.RightFoot;
                aPlayer.Attributes.Stamina = cP.PhysicalAttributes.Stamina;
                aPlayer.Attributes.Strength = cP.PhysicalAttributes.Strength;
            }
            if (cP.TechnicalAttributes != null)
            {
                aPlayer.Attributes.Corners = cP.TechnicalAttributes.Corners;
                aPlayer.Attributes.Crossing = cP.TechnicalAttributes.Crossing;
                aPlayer.Attributes.Dribbling = cP.TechnicalAttributes.Dribbling;
                aPlayer.Attributes.Finishing = cP.TechnicalAttributes.Finishing;
                aPlayer.Attributes.FirstTouch = cP.TechnicalAttributes.FirstTouch;
                // Names differ in case between the two sides (Freekicks, Longshots, Longthrows),
                // and these lines pair them up.
                aPlayer.Attributes.FreeKicks = cP.TechnicalAttributes.Freekicks;
                aPlayer.Attributes.Heading = cP.TechnicalAttributes.Heading;
                aPlayer.Attributes.LongShots = cP.TechnicalAttributes.Longshots;
                aPlayer.Attributes.LongThrows = cP.TechnicalAttributes.Longthrows;
                aPlayer.Attributes.Marking = cP.TechnicalAttributes.Marking;
                aPlayer.Attributes.Passing = cP.TechnicalAttributes.Passing;
                aPlayer.Attributes.PenaltyTaking = cP.TechnicalAttributes.PenaltyTaking;
                aPlayer.Attributes.Tackling = cP.TechnicalAttributes.Tackling;
                aPlayer.Attributes.Technique = cP.TechnicalAttributes.Technique;
            }
            if (cP.MentalAttributes != null)
            {
                aPlayer.Attributes.Aggression = cP.MentalAttributes.Aggression;
                aPlayer.Attributes.Anticipation = cP.MentalAttributes.Anticipation;
                aPlayer.Attributes.Bravery = cP.MentalAttributes.Bravery;
                aPlayer.Attributes.Composure = cP.MentalAttributes.Composure;
                aPlayer.Attributes.Concentration = cP.MentalAttributes.Concentration;
                aPlayer.Attributes.Decisions = cP.MentalAttributes.Decisions;
                // Determination is written into Attributes here and written again into
                // HiddenAttributes below when that section is present.
                aPlayer.Attributes.Determination = cP.MentalAttributes.Determination;
                aPlayer.Attributes.Flair = cP.MentalAttributes.Flair;
                aPlayer.Attributes.Leadership = cP.MentalAttributes.Leadership;
                aPlayer.Attributes.OffTheBall = cP.MentalAttributes.OffTheBall;
                aPlayer.Attributes.Positioning = cP.MentalAttributes.Positioning;
                aPlayer.Attributes.Teamwork = cP.MentalAttributes.Teamwork;
                aPlayer.Attributes.Vision = cP.MentalAttributes.Vision;
                aPlayer.Attributes.WorkRate = cP.MentalAttributes.WorkRate;
            }
            // Hidden and goalkeeper values go into their own sub-objects on the player, not into
            // Attributes.
            if (cP.HiddenAttributes != null)
            {
                aPlayer.HiddenAttributes.Adaptability = cP.HiddenAttributes.Adaptability;
                aPlayer.HiddenAttributes.Controversy = cP.HiddenAttributes.Controversy;
                aPlayer.HiddenAttributes.Determination = cP.HiddenAttributes.Determination;
                aPlayer.HiddenAttributes.ImportantMatches = cP.HiddenAttributes.ImportantMatches;
                aPlayer.HiddenAttributes.Level = cP.HiddenAttributes.Level;
            }
            if (cP.GoalKeeperAttributes != null)
            {
                aPlayer.GoalKeeperAttributes.Aerial = cP.GoalKeeperAttributes.Aerial;
                aPlayer.GoalKeeperAttributes.OneOnOnes = cP.GoalKeeperAttributes.OneOnOnes;
                aPlayer.GoalKeeperAttributes.OneVsOnes = cP.GoalKeeperAttributes.OneVsOnes;
                aPlayer.GoalKeeperAttributes.Reflexes = cP.GoalKeeperAttributes.Reflexes;
                aPlayer.GoalKeeperAttributes.Rushing = cP.GoalKeeperAttributes.Rushing;
                aPlayer.GoalKeeperAttributes.Kicking = cP.GoalKeeperAttributes.Kicking;
                aPlayer.GoalKeeperAttributes.Communication = cP.GoalKeeperAttributes.Communication;
                aPlayer.GoalKeeperAttributes.DirectFreeKick = cP.GoalKeeperAttributes.DirectFreeKick;
                aPlayer.GoalKeeperAttributes.GoalKick = cP.GoalKeeperAttributes.GoalKick;
                // The goalkeeper's Handling takes the contract's HandlingAttribute.
                aPlayer.GoalKeeperAttributes.Handling = cP.GoalKeeperAttributes.HandlingAttribute;
                aPlayer.GoalKeeperAttributes.ThrowFrequency = cP.GoalKeeperAttributes.ThrowFrequency;
            }
            // The player must also already have a Positions object; if it is null, the posted
            // positions are dropped without any error.
            if (cP.PlayerPositions != null && aPlayer.Positions != null)
            {
                aPlayer.Positions.GK = cP.PlayerPositions.GK;
                aPlayer.Positions.SK = cP.PlayerPositions.SK;
                aPlayer.Positions.DL = cP.PlayerPositions.DL;
                aPlayer.Positions.DC = cP.PlayerPositions.DC;
                aPlayer.Positions.DR = cP.PlayerPositions.DR;
                aPlayer.Positions.DM = cP.PlayerPositions.DM;
                aPlayer.Positions.ML = cP.PlayerPositions.ML;
                aPlayer.Positions.MC = cP.PlayerPositions.MC;
                aPlayer.Positions.MR = cP.PlayerPositions.MR;
                aPlayer.Positions.OM = cP.PlayerPositions.OM;
                aPlayer.Positions.WL = cP.PlayerPositions.WL;
                aPlayer.Positions.WR = cP.PlayerPositions.WR;
                aPlayer.Positions.ST = cP.PlayerPositions.ST;
                aPlayer.Positions.SC = cP.PlayerPositions.SC;
                aPlayer.Positions.AM = cP.PlayerPositions.AM;
            }
        }

        /// <summary>
        /// Reverse of BuildServiceStaff: the values the contract carries and the staff member
        /// stores. Sections the client left out stay as they are.
        /// </summary>
        private void CopyServiceStaff(ServiceStaff serializePerson, Staff person)
        {
            person.FirstName = serializePerson.FirstName;
            person.SecondName = serializePerson.SecondName;
            int attributes;
            // Attributes arrives as text, and a value that does not parse as an int keeps the
            // stored number.
            if (int.TryParse(serializePerson.Attributes, out attributes))
                person.Attributes = attributes;
            // The remaining top-level fields, including the dates joined and left, are overwritten
            // whatever their values.
            person.ROLE = serializePerson.ROLE;
            person.Availability = serializePerson.Availability;
            person.Information = serializePerson.Information;
            person.JoinedAt = serializePerson.JoinedAt;
            person.JoinedFrom = serializePerson.JoinedFrom;
            person.LeftAt = serializePerson.LeftAt;
            person.IsPublicFigure = serializePerson.IsPublicFigure;

            // Each section is copied only when present. The stored sub-objects are written into in
            // place, so a null sub-object on the staff member throws a NullReferenceException.
            if (serializePerson.CoachingAttributes != null)
            {
                person.CoachingAttributes.BestFormation = serializePerson.CoachingAttributes.BestFormation;
                person.CoachingAttributes.Discipline = serializePerson.CoachingAttributes.Discipline;
                person.CoachingAttributes.Judgement = serializePerson.CoachingAttributes.Judgement;
                person.CoachingAttributes.Level = serializePerson.CoachingAttributes.Level;
                person.CoachingAttributes.Motivation = serializePerson.CoachingAttributes.Motivation;
                // Formation names change shape between the sides: the contract's
                // PreferedFormation4433 goes to PreferedFormation4_4_3.
                person.CoachingAttributes.PreferedFormation4_4_3 = serializePerson.CoachingAttributes.PreferedFormation4433;
                person.CoachingAttributes.PreferedFormation4_1_4_1 = serializePerson.CoachingAttributes.PreferedFormation4141;
                person.CoachingAttributes.PreferedFormation4_2_3_1 = serializePerson.CoachingAttributes.PreferedFormation4231;
                person.CoachingAttributes.PreferedFormation4_4_2 = serializePerson.CoachingAttributes.PreferedFormation442;
                person.CoachingAttributes.PreferedFormation4_5_1 = serializePerson.CoachingAttributes.PreferedFormation451;
            }
            if (serializePerson.StaffRole != null)
            {
                person.StaffRoleAttributes.StaffRoleCoachAttacking = serializePerson.StaffRole.StaffRoleCoachAttacking;
                person.StaffRoleAttributes.StaffRoleCoachDefending = serializePerson.StaffRole.StaffRoleCoachDefending;
                person.StaffRoleAttributes.StaffRoleCoachFitness = serializePerson.StaffRole.StaffRoleCoachFitness;
                person.StaffRoleAttributes.StaffRoleCoachKeepers = serializePerson.StaffRole.StaffRoleCoachKeepers;
                person.StaffRoleAttributes.StaffRoleCoachMidfield = serializePerson.StaffRole.StaffRoleCoachMidfield;
                person.StaffRoleAttributes.StaffRoleCoachPhysios = serializePerson.StaffRole.StaffRoleCoachPhysios;
                person.StaffRoleAttributes.StaffRoleCoachPressing = serializePerson.StaffRole.StaffRoleCoachPressing;
                person.StaffRoleAttributes.StaffRoleCoachRecruitment = serializePerson.StaffRole.StaffRoleCoachRecruitment;
                person.StaffRoleAttributes.StaffRoleCoachSetPieces = serializePerson.StaffRole.StaffRoleCoachSetPieces;
                person.StaffRoleAttributes.StaffRoleCoachYouth = serializePerson.StaffRole.StaffRoleCoachYouth;
            }
            if (serializePerson.Chairman != null)
            {
                person.StaffChairmanAttributes.ExperienceInYears = serializePerson.Chairman.ExperienceInYears;
                person.StaffChairmanAttributes.RelationWithFans = serializePerson.Chairman.RelationWithFans;
                person.StaffChairmanAttributes.RelationWithGovernment = serializePerson.Chairman.RelationWithGovernment;
                person.StaffChairmanAttributes.RelationWithGovernmentLocal = serializePerson.Chairman.RelationWithGovernmentLocal;
            }
            if (serializePerson.Personality != null)
            {
                person.PersonPersonality.Professional = serializePerson.Personality.Professional;
                person.PersonPersonality.Pressure = serializePerson.Personality.Pressure;
                person.PersonPersonality.Temperament = serializePerson.Personality.Temperament;
                person.PersonPersonality.Sportmanship = serializePerson.Personality.Sportmanship;
                person.PersonPersonality.Controversy = serializePerson.Personality.Controversy;
                person.PersonPersonality.Ambition = serializePerson.Personality.Ambition;
                // The misspelled names Loyality and Sportmanship are the real names on both sides,
                // so they pair directly.
                person.PersonPersonality.Loyality = serializePerson.Personality.Loyality;
                person.PersonPersonality.Adaptability = serializePerson.Personality.Adaptability;
            }
            if (serializePerson.Reputation != null)
            {
                person.PersonReputation.Home = serializePerson.Reputation.Home;
                person.PersonReputation.World = serializePerson.Reputation.World;
                person.PersonReputation.Competition = serializePerson.Reputation.Competition;
            }
            if (serializePerson.TacticalAttributes != null)
            {
                person.TacticalAttributes.Aerials = serializePerson.TacticalAttributes.Aerials;
                person.TacticalAttributes.Defending = serializePerson.TacticalAttributes.Defending;
                person.TacticalAttributes.Heading = serializePerson.TacticalAttributes.Heading;
                person.TacticalAttributes.Jumping = serializePerson.TacticalAttributes.Jumping;
                person.TacticalAttributes.Long_Passes = serializePerson.TacticalAttributes.Long_Passes;
                person.TacticalAttributes.Pace = serializePerson.TacticalAttributes.Pace;
                person.TacticalAttributes.Passing = serializePerson.TacticalAttributes.Passing;
                person.TacticalAttributes.Positioning = serializePerson.TacticalAttributes.Positioning;
                person.TacticalAttributes.Set_Pieces_Ability = serializePerson.TacticalAttributes.Set_Pieces_Ability;
                person.TacticalAttributes.Short_Passing = serializePerson.TacticalAttributes.Short_Passing;
                person.TacticalAttributes.Stamina = serializePerson.TacticalAttributes.Stamina;
                person.TacticalAttributes.Strength = serializePerson.TacticalAttributes.Strength;
                person.TacticalAttributes.Tackling = serializePerson.TacticalAttributes.Tackling;
                person.TacticalAttributes.Technique = serializePerson.TacticalAttributes.Technique;
            }
            if (serializePerson.NonTacticalAttributes != null)
            {
                person.NonTacticalAttributes.Judging_Ability = serializePerson.NonTacticalAttributes.Judging_Ability;
                person.NonTacticalAttributes.Judging_Potential = serializePerson.NonTacticalAttributes.Judging_Potential;
                // The long judging property has the same name on both sides and is copied like the
                // others.
                person.NonTacticalAttributes.The_Ability_and_Potential_to_judge_other_players = serializePerson.NonTacticalAttributes.The_Ability_and_Potential_to_judge_other_players;
                person.NonTacticalAttributes.Working_with_Youngsters = serializePerson.NonTacticalAttributes.Working_with_Youngsters;
            }
            if (serializePerson.MentalAttributes != null)
            {
                person.MentalAttributes.Adaptability = serializePerson.MentalAttributes.Adaptability;
                person.MentalAttributes.Determination = serializePerson.MentalAttributes.Determination;
                person.MentalAttributes.Discipline = serializePerson.MentalAttributes.Discipline;
                person.MentalAttributes.Man_Management = serializePerson.MentalAttributes.Man_Management;
                person.MentalAttributes.Motivating = serializePerson.MentalAttributes.Motivating;
                person.MentalAttributes.Level_Of_Discipline = serializePerson.MentalAttributes.Level_Of_Discipline;
                person.MentalAttributes.Tactical_Knowledge = serializePerson.MentalAttributes.Tactical_Knowledge;
                person.MentalAttributes.Level_Of_Determination = serializePerson.MentalAttributes.Level_Of_Determination;
            }
        }

        /// <summary>
        /// Reverse of MapClub: the club's own values and, when both sides have them, its finances.
        /// </summary>
        private void CopyServiceClub(ServiceClub serviceClub, Club club)
        {
            // The contract's Attendence maps to the club's Attendance. Every field in this block
            // is overwritten whatever its value.
            club.Name = serviceClub.Name;
            club.Division = serviceClub.Division;
            club.Manager = serviceClub.Manager;
            club.Attendance = serviceClub.Attendence;
            club.Squad = serviceClub.Squad;
            club.Games = serviceClub.Games;
            club.Win = serviceClub.Win;
            club.Loss = serviceClub.Loss;
            club.Draw = serviceClub.Draw;
            club.Scored = serviceClub.Scored;
            club.Conceded = serviceClub.Conceded;
            club.Points = serviceClub.Points;
            club.Stadium = serviceClub.Stadium;

            // Balance is written whenever the club has a Finances object, even if the client sent
            // no Finances section; the detailed figures need both sides to be present.
            if (club.Finances != null)
            {
                club.Finances.Balance = serviceClub.Balance;
                if (serviceClub.Finances != null)
                {
                    club.Finances.Competition_Prize_Money = serviceClub.Finances.Competition_Prize_Money;
                    club.Finances.Gate_Receipts = serviceClub.Finances.Gate_Receipts;
                    club.Finances.Individual_Signing_Bonuses = serviceClub.Finances.Individual_Signing_Bonuses;
                    club.Finances.Performance_Bonuses = serviceClub.Finances.Performance_Bonuses;
                    club.Finances.Squad_Size_Salary_Limit = serviceClub.Finances.Squad_Size_Salary_Limit;
                    club.Finances.Proportional_Wage_Limit = serviceClub.Finances.Proportional_Wage_Limit;
                    club.Finances.Spending_Limit_On_Players = serviceClub.Finances.Spending_Limit_On_Players;
                    club.Finances.Actual_Spending_On_Players = serviceClub.Finances.Actual_Spending_On_Players;
                    club.Finances.Total_Expenditure = serviceClub.Finances.Total_Expenditure;
                    // Youth_Bonuses_Repid has the same name on both sides.
                    club.Finances.Youth_Bonuses_Repid = serviceClub.Finances.Youth_Bonuses_Repid;
                    club.Finances.Total_Income = serviceClub.Finances.Total_Income;
                }
            }
        }

        #endregion

        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// A debt still to be paid back (a positive amount).
            /// </summary>
            internal bool IsDebtModerate(ClubDebt debt)
            {
                // A null debt gives false, and so do zero and negative values; a value of 1 gives
                // true.
                return debt != null && debt.Value > 0;
            }
        }
    }
}
