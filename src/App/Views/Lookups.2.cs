using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>The player at an address of the game.</summary>
    internal sealed class PlayerFactory
    {
        internal static Player Create(LoadContext context, object source) { return context.GetObject<Player>(source); }

        internal static Player Invoke(LoadContext context, object source) { return context.GetObject<Player>(source); }

    }

    /// <summary>The supporters profile at an address of the game.</summary>
    internal sealed class ProfileProxy
    {
        internal static SupportersProfile ExpandPointer(LoadContext context, object source) { return context.GetObject<SupportersProfile>(source); }
    }

    /// <summary>The nation at an address of the game.</summary>
    internal sealed class NationLookup
    {
        internal static Nation Find(LoadContext context, object source) { return context.GetObject<Nation>(source); }

        internal static Nation Get(LoadContext context, object source) { return context.GetObject<Nation>(source); }

        internal static Nation Invoke(LoadContext context, object source) { return context.GetObject<Nation>(source); }

        internal static Nation Resolve(LoadContext context, object source) { return context.GetObject<Nation>(source); }

        /// <summary>The same lookup, typed for the club-like object the familiarity page reads (name and teams).</summary>
        internal static AbstractClub FindClub(LoadContext context, object source) { return context.GetObject<AbstractClub>(source); }
    }
}
