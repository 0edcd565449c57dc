using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class SharedInstanceHolder72
    {
        internal static Transfer GetValue(Player player)
        {
            // A null player throws NullReferenceException, and so does a null transfer below.
            return player.Transfer;
        }

        internal static Transfer Invoke(Player player)
        {
            return player.Transfer;
        }
    }

    internal sealed class SharedInstanceHolder50
    {
        internal static TransferInfo Invoke(Transfer transfer)
        {
            return transfer.Info;
        }
    }
}
