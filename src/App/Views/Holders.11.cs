/*
 * Static slots for windows, game objects and services shared across the program. Each field starts
 * null and holds the last value assigned to it, and any code in the assembly can read or replace
 * it.
 */
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class ItemListHolder
    {
        /// <summary>
        /// The field holds a reference to the list, so changes made to that list are seen by every
        /// reader.
        /// </summary>
        internal static List<EditorControlBase> Current;
    }

    internal sealed class KnollHolder
    {
        internal static LicenseService Source;
    }

    internal sealed class MainWindowHolder
    {
        internal static MainWindow Value;
    }

    internal sealed class ReferenceHolderA
    {
        internal static ActivationWindow Value;
    }

    internal sealed class PersonHolder
    {
        internal static Person Current;
    }

    internal sealed class PlayerHolder3
    {
        internal static Player Current;
    }

    internal sealed class PlayerListHolder19
    {
        /// <summary>
        /// As with ItemListHolder, readers share the list itself, so additions and removals show up
        /// for all of them.
        /// </summary>
        internal static List<Player> Players;
    }

    internal sealed class PlayerStaffCache
    {
        internal static PlayerStaff Value;
    }

    internal sealed class PlayerUnhappinessCache
    {
        internal static PlayerUnhappiness Value;
    }

    internal sealed class NationTransferPreferenceHolder
    {
        internal static NationTransferPreference Preference;
    }

    internal sealed class ResolverHolder30
    {
        internal static DataStore Resolver;
    }

    internal sealed class RuleSetHolder
    {
        internal static EntryType Value;
    }

    internal sealed class PlumeHolder
    {
        /// <summary>
        /// Holds an IStatusHost, the kind of reporter that FlagLogger.CheckForUpdates sends its
        /// result to in every case.
        /// </summary>
        internal static IStatusHost Source;
    }
}
