using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>The player's shirt number that the tab title starts with.</summary>
    internal sealed class NumberGetter
    {
        internal static int Get(Player player)
        {
            return player.Number;
        }
    }
}
