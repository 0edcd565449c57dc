using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // The nation setup page's lists three, six and seven: NationGeneratedPlayers.PlayerThree,
    // PlayerSix, PlayerSeven, NationGeneratedPlayers' fields for the eight lists in their order.
    internal sealed class PlayerValueReader3
    {
        internal static byte Invoke(NationGeneratedPlayers a0)
        {
            return a0.PlayerThree;
        }
    }

    internal sealed class RecoilSlot
    {
        internal static byte Invoke(NationGeneratedPlayers a0)
        {
            return a0.PlayerSix;
        }
    }

    internal sealed class PlayerValueReader7
    {
        internal static byte Invoke(NationGeneratedPlayers a0)
        {
            return a0.PlayerSeven;
        }
    }
}
