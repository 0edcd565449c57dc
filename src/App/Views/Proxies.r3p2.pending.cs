using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // Needs Transfer.Info (added by helper r3p1 in Transfer.r3p1.cs): the only member of Transfer,
    // whose TransferFee FeeSelectorChain reads.
    /// <summary>The transfer's details, whose fee the view model shows.</summary>
    internal sealed class WeatherHolder2
    {
        internal static TransferInfo Invoke(Transfer a0)
        {
            return a0.Info;
        }
    }
}
