using System;
using System.Collections.Generic;
using System.Linq;
using Norvatec.Framework;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The objects loaded from the attached game, by address and as lists by kind, with the game's
    /// type, date and load status. The lists stay the same instances across refreshes.
    /// </summary>
    public partial class GameContext
    {
        private readonly Dictionary<int, object> byAddress = new Dictionary<int, object>();
        private readonly Dictionary<object, LoadContext> addresses = new Dictionary<object, LoadContext>(ReferenceComparer.Instance);
        private readonly Dictionary<Tuple<Type, Type>, object> lists = new Dictionary<Tuple<Type, Type>, object>();
        private readonly object sync = new object();

        internal GameContext(FMGameType gameType, DateTime currentDate)
        {
            ActiveGameType = gameType;
            CurrentDate = currentDate;
            LoadedDate = currentDate;
            Status = DatabaseStatus.NotLoaded;
        }

        /// <summary>The game most recently loaded; null until one is.</summary>
        public static GameContext Instance
        {
            get { return Context.CurrentGame; }
        }

        public DatabaseStatus Status { get; internal set; }

        /// <summary>The load state of the game, as the application names it.</summary>
        public NORVATEC_Application.GameSaveState CurrentGameLoadState
        {
            get { return Status == DatabaseStatus.Loaded ? NORVATEC_Application.GameSaveState.Loaded : NORVATEC_Application.GameSaveState.NotLoaded; }
        }

        public FMGameType ActiveGameType { get; internal set; }

        /// <summary>The in-game date.</summary>
        public DateTime CurrentDate { get; internal set; }

        /// <summary>The in-game date when the game was loaded; it stays while the game plays on.</summary>
        public DateTime LoadedDate { get; }

        /// <summary>The in-game date (as <see cref="CurrentDate"/>).</summary>
        public DateTime GameDate
        {
            get { return CurrentDate; }
        }

        public List<Player> Players
        {
            get { return ListOf<Player>(); }
        }

        public List<Staff> Staff
        {
            get { return ListOf<Staff>(); }
        }

        /// <summary>The same list as <see cref="Staff"/>.</summary>
        public List<Staff> Staffs
        {
            get { return ListOf<Staff>(); }
        }

        public List<Club> Clubs
        {
            get { return ListOf<Club>(); }
        }

        public List<Team> Teams
        {
            get { return ListOf<Team>(); }
        }

        /// <summary>The staff that human managers play (the gamers).</summary>
        public List<Staff> HumanStaff
        {
            get { return ListOf<Staff>(typeof(Gamer)); }
        }

        public List<TransferDate> TransferDates
        {
            get { return ListOf<TransferDate>(); }
        }

        /// <summary>The transfers of players that the game has agreed.</summary>
        public EntityHandle<TransferInfo> TransferedPlayersInfo
        {
            get
            {
                EntityHandle<TransferInfo> transfers = new EntityHandle<TransferInfo>();
                transfers.AddRange(TransferInfos);
                return transfers;
            }
        }

        public List<TransferInfo> TransferInfos
        {
            get { return ListOf<TransferInfo>(); }
        }

        /// <summary>The loaded object at an address; null when none is there.</summary>
        internal object Find(LoadContext address)
        {
            if (address == null)
                return null;
            lock (sync)
            {
                object found;
                return byAddress.TryGetValue(address.Address, out found) ? found : null;
            }
        }

        /// <summary>The address of a loaded object; null when it was not loaded from the game.</summary>
        internal LoadContext AddressOf(object value)
        {
            if (value == null)
                return null;
            lock (sync)
            {
                LoadContext address;
                return addresses.TryGetValue(value, out address) ? address : null;
            }
        }

        /// <summary>Every loaded object, in the order the game holds them.</summary>
        internal List<object> Objects
        {
            get { lock (sync) return byAddress.Values.ToList(); }
        }

        internal void Add(LoadContext address, object value)
        {
            lock (sync)
            {
                byAddress[address.Address] = value;
                addresses[value] = address;
            }
        }

        /// <summary>Refills every list handed out so far from the loaded objects.</summary>
        internal void RefreshLists()
        {
            lock (sync)
            {
                foreach (KeyValuePair<Tuple<Type, Type>, object> entry in lists)
                    Fill(entry.Key.Item2, (System.Collections.IList)entry.Value);
            }
        }

        /// <summary>The list of loaded objects of type T (subtypes included).</summary>
        protected List<T> ListOf<T>()
        {
            return ListOf<T>(typeof(T));
        }

        /// <summary>The list of loaded objects of the kind given (a type derived from T).</summary>
        private List<T> ListOf<T>(Type kind)
        {
            var key = Tuple.Create(typeof(T), kind);
            lock (sync)
            {
                object list;
                if (!lists.TryGetValue(key, out list))
                {
                    list = new List<T>();
                    Fill(kind, (System.Collections.IList)list);
                    lists.Add(key, list);
                }
                return (List<T>)list;
            }
        }

        private void Fill(Type type, System.Collections.IList list)
        {
            list.Clear();
            foreach (object value in byAddress.Values)
            {
                if (type.IsInstanceOfType(value))
                    list.Add(value);
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            internal static readonly ReferenceComparer Instance = new ReferenceComparer();

            bool IEqualityComparer<object>.Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            int IEqualityComparer<object>.GetHashCode(object obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
        }
    }

    /// <summary>The loaded game with the lists the editor's pages and the web service use.</summary>
    public partial class GameContext2 : GameContext
    {
        internal GameContext2(FMGameType gameType, DateTime currentDate) : base(gameType, currentDate)
        {
        }

        public List<Nation> Nations
        {
            get { return ListOf<Nation>(); }
        }

        public List<Continent> Continents
        {
            get { return ListOf<Continent>(); }
        }

        public List<Region> Regions
        {
            get { return ListOf<Region>(); }
        }

        public List<Agreement> Agreements
        {
            get { return ListOf<Agreement>(); }
        }

        public List<PlayerStaff> PlayerStaffs
        {
            get { return ListOf<PlayerStaff>(); }
        }

        /// <summary>The same list as <see cref="GameContext.Staff"/>.</summary>
        public List<Staff> StaffList
        {
            get { return ListOf<Staff>(); }
        }

        /// <summary>The planned retirements.</summary>
        public List<Retire> Retirements
        {
            get { return ListOf<Retire>(); }
        }

        /// <summary>The same list as <see cref="Retirements"/>.</summary>
        public List<Retire> Retires
        {
            get { return ListOf<Retire>(); }
        }
    }
}
