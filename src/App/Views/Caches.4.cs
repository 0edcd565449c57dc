using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>The transfer's type (TransferViewModel.TransferType shows it as text).</summary>
    internal sealed class TransferTypeReader
    {
        internal static int Invoke(TransferInfo transfer)
        {
            return transfer.Type;
        }
    }

    /// <summary>The number of players in a list (the shortlist header's count).</summary>
    internal sealed class PlayerCountReader
    {
        internal static int Invoke(List<Player> players)
        {
            return players.Count;
        }
    }
}
