using System.Linq;
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{

    // The other clause count beside StaticHolder056 (all bonuses and clauses): the clauses alone.
    internal sealed class InstanceHolder111
    {
        internal static int Invoke(Player player) { return player.Contract == null ? 0 : player.Contract.BonusesAndClauses.Count(b => !b.IsBonus); }
    }

    // A column's name is given only while the column is shown; CreateColumn then falls back to the
    // property name.
    internal sealed class Holder93
    {
        internal static string Invoke(string name, Visibility visibility) { return visibility == Visibility.Visible ? name : string.Empty; }
    }
}
