using System.Linq;
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class InstanceHolder742
    {
        internal static Team GetOpponent(TeamCompetitionInfo info) { return info.Opponent; }
    }

    internal sealed class InstanceHolder1272
    {
        internal static Continent Invoke(Nation nation) { return nation.Continent; }
    }

    // The other clause count beside StaticHolder056 (all bonuses and clauses): the clauses alone.
    internal sealed class InstanceHolder111
    {
        internal static int Invoke(Player player) { return player.Contract == null ? 0 : player.Contract.BonusesAndClauses.Count(b => !b.IsBonus); }
    }

    internal sealed class InstanceHolder140
    {
        internal static int Invoke(Person person) { return person.Age; }
    }

    internal sealed class Holder076
    {
        internal static void Invoke(Person person, bool retiring) { person.IsRetiring = retiring; }
    }

    internal sealed class Holder0652
    {
        internal static int GetCount(Agent agent) { return agent.Players.Count; }
    }

    // A column's name is given only while the column is shown; CreateColumn then falls back to the
    // property name.
    internal sealed class Holder93
    {
        internal static string Invoke(string name, Visibility visibility) { return visibility == Visibility.Visible ? name : string.Empty; }
    }
}
