using System.Collections.Generic;
using Norvatec.Framework.Managers;

namespace App.Views
{
    // One-operation proxies over the currencies kept in the program's settings.

    internal sealed class HolderType057
    {
        internal static List<Currency> Invoke(Config settings) { return settings.Currencies; }
    }

    internal sealed class SlotHolder111
    {
        internal static void Invoke(List<Currency> currencies, Currency currency) { currencies.Add(currency); }
    }
}
