using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // Transfer.Info holds the fee that FeeSelectorChain reads.
    /// <summary>The transfer's details, whose fee the view model shows.</summary>
    internal sealed class WeatherHolder2
    {
        internal static TransferInfo Invoke(Transfer a0)
        {
            return a0.Info;
        }
    }
}
