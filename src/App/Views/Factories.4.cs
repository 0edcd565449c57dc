using System.Collections.Generic;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    internal sealed class ActionsFactory
    {
        /// <summary>
        /// A new instance on every call.
        /// </summary>
        internal static PlayerFilterWindow2.StaffPlayerActions Call() { return new PlayerFilterWindow2.StaffPlayerActions(); }
    }

    internal sealed class Holder1053
    {
        internal static CityDetailsPage.NationSortKeys Invoke() { return new CityDetailsPage.NationSortKeys(); }
    }

    internal sealed class EntryListFactory
    {
        /// <summary>
        /// A new, empty list on every call, so callers never share it.
        /// </summary>
        internal static List<EditorControlBase> Create() { return new List<EditorControlBase>(); }
    }

    internal sealed class FavoritesManagerFactory
    {
        /// <summary>
        /// Takes the manager from GetManager rather than constructing one.
        /// </summary>
        internal static FavoritesManager Create() { return FavoritesManager.GetManager(); }
    }

    /// <summary>The player-staff object at an address of the game.</summary>
    internal sealed class ContractHolder2
    {
        /// <summary>
        /// Resolved as PlayerStaff but typed as its Player base, so staff-only members need a cast.
        /// All three methods do the same.
        /// </summary>
        internal static Player Create(LoadContext context, object source) { return context.GetObject<PlayerStaff>(source); }

        internal static Player Invoke(LoadContext context, object source) { return context.GetObject<PlayerStaff>(source); }

        internal static Player c7b3d4b8209eb30b9e9eaccddd3480ffd(LoadContext context, object source) { return context.GetObject<PlayerStaff>(source); }
    }

    /// <summary>The local region at an address of the game.</summary>
    internal sealed class DefaultHolder120
    {
        /// <summary>
        /// Both methods ask the given context for a LocalRegion at the source; the result is typed
        /// as returned by GetObject.
        /// </summary>
        internal static LocalRegion ResolveRegion(LoadContext context, object source) { return context.GetObject<LocalRegion>(source); }

        internal static LocalRegion Invoke(LoadContext context, object source) { return context.GetObject<LocalRegion>(source); }
    }

    /// <summary>The injury at an address of the game.</summary>
    internal sealed class Holder080
    {
        internal static Injury Invoke(LoadContext context, object source) { return context.GetObject<Injury>(source); }
    }
}
