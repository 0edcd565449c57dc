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
}
