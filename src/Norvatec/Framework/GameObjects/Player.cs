using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// A player: attributes, abilities, condition, contract, club and status flags.
    /// </summary>
    public partial class Player : Person
    {
        public PlayerAttributes Attributes { get; set; } = new PlayerAttributes();

        public GoalKeeperAttributes GoalKeeperAttributes { get; set; } = new GoalKeeperAttributes();

        public HiddenAttributes HiddenAttributes { get; set; } = new HiddenAttributes();

        public PhysicalAttributes PhysicalAttributes { get; set; } = new PhysicalAttributes();

        public TechnicalAttributes TechnicalAttributes { get; set; } = new TechnicalAttributes();

        public Positions Positions { get; set; } = new Positions();

        public PlayerStatic Static
        {
            get { return new PlayerStatic(this); }
        }

        /// <summary>Place on the pitch (x across, y along).</summary>
        public Point Position { get; set; }

        public int PreferedPosition { get; set; }

        public Contract Contract { get; set; }

        public FutureContract FutureContract { get; set; }

        public PlayerLoan Loan { get; set; }

        public Club Club { get; set; }

        public Team CurrentTeam { get; set; }

        public City City { get; set; }

        public bool HasContract
        {
            get { return this.Contract != null && this.Contract.Club != null; }
        }

        public bool HasFutureContract
        {
            get { return this.FutureContract != null; }
        }

        public int CurrentAbility { get; set; }

        public int PotentialAbility { get; set; }

        public int CA
        {
            get { return this.CurrentAbility; }
        }

        public int PA
        {
            get { return this.PotentialAbility; }
        }

        public int Height { get; set; }

        public int Weight { get; set; }

        public int LeftFoot { get; set; }

        public int RightFoot { get; set; }

        public int Morale { get; set; }

        public int Condition { get; set; }

        public int Fitness { get; set; }

        public int Sharpness { get; set; }

        public int Value { get; set; }

        public int Reputation { get; set; }

        public int WorldReputation { get; set; }

        public int CompatriotReputation { get; set; }

        public int Priority { get; set; }

        public bool IsInjured { get; set; }

        public bool IsBanned { get; set; }

        public bool IsInspired { get; set; }

        public bool IsTransferListed { get; set; }

        public bool IsTeamFrozen { get; set; }

        public bool IsRetiredFromInternationalFootball { get; set; }

        public HomeGrownStatus HomeGrownStatus { get; set; }

        /// <summary>
        /// Bit flags of the player's record, 64 of them (the player page edits them as one mask);
        /// see <see cref="IsFlagSet"/>.
        /// </summary>
        public long Flags { get; set; }

        /// <summary>Season-by-season career entries, oldest first.</summary>
        public List<PlayerHistoryEntry> History { get; } = new List<PlayerHistoryEntry>();

        public int PlayerId
        {
            get { return this.Id; }
        }

        public int ObjectID
        {
            get { return this.Id; }
        }

        public int GameId
        {
            get { return this.Id; }
        }

        public int NorvatecId
        {
            get { return this.Id; }
        }

        public ObjectUid UID
        {
            get { return this.Uid; }
        }

        public string NationName
        {
            get { return this.Nation != null ? this.Nation.Name : string.Empty; }
        }

        public int NationId
        {
            get { return this.Nation != null ? this.Nation.Id : -1; }
        }

        public string TeamName
        {
            get { return this.Club != null ? this.Club.Name : string.Empty; }
        }

        public int TeamId
        {
            get { return this.Club != null ? this.Club.Id : -1; }
        }

        public bool IsValid()
        {
            return this.IsActive();
        }

        public bool isValid()
        {
            return this.IsValid();
        }

        public bool BelongsTo(Club club)
        {
            return club != null && this.Club == club;
        }

        public bool IsAtClub(int clubId)
        {
            return this.Club != null && this.Club.Id == clubId;
        }

        public bool IsFromNation(Nation nation)
        {
            return nation != null && (this.Nation == nation || this.SecondNation == nation);
        }

        /// <summary>Whether the flag whose bit number is given is set.</summary>
        public bool IsFlagSet(int flag)
        {
            return (this.Flags & (1L << flag)) != 0;
        }

        /// <summary>Sets or clears the flag whose bit number is given.</summary>
        public void SetFlag(int flag, bool value)
        {
            this.Flags = value ? (this.Flags | (1L << flag)) : (this.Flags & ~(1L << flag));
        }

        /// <summary>Moves the player to the given team.</summary>
        public void ToTeam(Team team)
        {
            this.CurrentTeam = team;
        }

        /// <summary>Marks the player as trained at his club (home grown) and writes him into the game.</summary>
        public void MakeHomeGrown()
        {
            this.HomeGrownStatus = HomeGrownStatus.TrainedAtClub;
            GameObjectManager.WriteObject(this);
        }

        /// <summary>Marks the player as trained in his nation only and writes him into the game.</summary>
        public void MakeCountryGrownOnly()
        {
            this.HomeGrownStatus = HomeGrownStatus.TrainedInNation;
            GameObjectManager.WriteObject(this);
        }

        /// <summary>
        /// Makes the player meet the UEFA home-grown requirement (trained in the nation at least)
        /// and writes him into the game; returns whether anything changed.
        /// </summary>
        public bool MakeReqUEFA()
        {
            if (this.HomeGrownStatus != HomeGrownStatus.None)
            {
                return false;
            }
            this.HomeGrownStatus = HomeGrownStatus.TrainedInNation;
            GameObjectManager.WriteObject(this);
            return true;
        }

        /// <summary>Takes back the player's retirement from international football and writes him into the game.</summary>
        public void RemoveInternationalWithdrawal()
        {
            this.IsRetiredFromInternationalFootball = false;
            GameObjectManager.WriteObject(this);
        }

        /// <summary>Goals scored over the career in games of the given kind.</summary>
        public int getGoalsInGames(MediaStyle gameType)
        {
            return this.History.Where(entry => Equals(entry.GameType, gameType)).Sum(entry => entry.Goals);
        }
    }
}
