using System;
using System.Collections.Generic;
using System.Linq;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>The first staff member that matches, or null.</summary>
    internal sealed class InstanceHolder69
    {
        internal static Staff Invoke(IEnumerable<Staff> staff, Predicate<Staff> match) { return staff.FirstOrDefault(s => match(s)); }

        internal static Staff cefe06c18297b69e4778931c3a18900a9(IEnumerable<Staff> staff, Predicate<Staff> match) { return staff.FirstOrDefault(s => match(s)); }
    }

    /// <summary>The first player that matches, or null.</summary>
    internal sealed class PlayerFinder
    {
        internal static Player Find(IEnumerable<Player> players, Predicate<Player> match) { return players.FirstOrDefault(p => match(p)); }
    }

    /// <summary>The first currency that matches, or null.</summary>
    internal sealed class SharedInstanceHolder81
    {
        internal static Currency Invoke(IEnumerable<Currency> currencies, Predicate<Currency> match) { return currencies.FirstOrDefault(c => match(c)); }
    }
}
