using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    public partial class GameContext
    {
        /// <summary>True once the game's objects have been loaded.</summary>
        public bool IsActive()
        {
            return Status == DatabaseStatus.Loaded;
        }
    }

    public partial class GameContext2
    {
        public List<City> Cities
        {
            get { return ListOf<City>(); }
        }

        public List<League> Leagues
        {
            get { return ListOf<League>(); }
        }

        public List<Weather> Weathers
        {
            get { return ListOf<Weather>(); }
        }

        public List<Injury> Injuries
        {
            get { return ListOf<Injury>(); }
        }

        public List<Official> Officials
        {
            get { return ListOf<Official>(); }
        }

        public List<Stadium> Stadiums
        {
            get { return ListOf<Stadium>(); }
        }

        public List<Agent> Agents
        {
            get { return ListOf<Agent>(); }
        }

        public List<Award> Awards
        {
            get { return ListOf<Award>(); }
        }

        public List<MediaSource> MediaSources
        {
            get { return ListOf<MediaSource>(); }
        }

        public List<Language> Languages
        {
            get { return ListOf<Language>(); }
        }

        public List<LocalRegion> LocalRegions
        {
            get { return ListOf<LocalRegion>(); }
        }

        /// <summary>The same list as <see cref="GameContext.Staff"/>.</summary>
        public List<Staff> StaffMembers
        {
            get { return ListOf<Staff>(); }
        }

        /// <summary>The agreed transfers (as <see cref="GameContext.TransferedPlayersInfo"/>).</summary>
        public EntityHandle<TransferInfo> Transfers
        {
            get { return TransferedPlayersInfo; }
        }

        // The four counts shown after the game date in the main window's title: their captions are
        // hidden, so they count the context's lists in their declaration order (players, staff,
        // clubs, teams).
        public int FirstCount
        {
            get { return Players.Count; }
        }

        public int SecondCount
        {
            get { return Staff.Count; }
        }

        public int ThirdCount
        {
            get { return Clubs.Count; }
        }

        public int FourthCount
        {
            get { return Teams.Count; }
        }

        /// <summary>The same list as <see cref="PlayerStaffs"/>.</summary>
        public List<PlayerStaff> AllPlayerStaffs
        {
            get { return PlayerStaffs; }
        }

        /// <summary>The same list as <see cref="GameContext.Players"/>.</summary>
        public List<Player> AllPlayers
        {
            get { return Players; }
        }

        /// <summary>The same list as <see cref="GameContext.Staff"/>.</summary>
        public List<Staff> AllStaff
        {
            get { return Staff; }
        }

        /// <summary>The same list as <see cref="GameContext.Clubs"/>.</summary>
        public List<Club> AllClubs
        {
            get { return Clubs; }
        }
    }
}
