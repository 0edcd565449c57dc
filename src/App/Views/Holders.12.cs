using System.Collections.Generic;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>
    /// One static field per holder, shared app-wide; null until assigned.
    /// </summary>
    internal sealed class TeamHolder
    {
        internal static Team Team;
    }

    internal sealed class SponsorHolder2
    {
        internal static Sponsor Sponsor;
    }

    internal sealed class StaffSlot
    {
        internal static Staff Value;
    }

    /// <summary>Whether the user accepted the message dialog.</summary>
    internal sealed class SingletonHolder017
    {
        internal static void Invoke(ErrorInfo info, bool accept) { info.Accept = accept; }
    }

    /// <summary>Adds an entry to the favourites (id, type name, display name).</summary>
    internal sealed class StaticHolder053
    {
        internal static void AddFavorite(FavoritesManager manager, int id, string type, string name) { manager.AddFavorite(id, type, name); }

        internal static void AddClub(FavoritesManager manager, int id, string type, string name) { manager.AddFavorite(id, type, name); }
    }

    /// <summary>Appends an item to a list.</summary>
    internal sealed class SingletonHolder050
    {
        internal static void Invoke<T>(List<T> list, T item) { list.Add(item); }
    }

    /// <summary>The player a retirement is announced for.</summary>
    internal sealed class StaticHolder061
    {
        internal static Player Invoke(Retire retire) { return retire.Player; }
    }
}
