/*
 * Static slots that share single objects across the program. Each field starts null and holds the
 * last value assigned to it. CurrencyHolder differs in that it stores nothing.
 */
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class ActionsEditorHolder
    {
        internal static ActionsEditorWindow Value;
    }

    internal sealed class ClubCache
    {
        internal static Club Value;
    }

    internal sealed class ClubHolder2
    {
        internal static AbstractClub Club;
    }

    internal sealed class ClubListCache
    {
        internal static List<Club> Items;
    }

    /// <summary>The new currency the currency editor starts on, until one is picked.</summary>
    internal sealed class CurrencyHolder
    {
        /// <summary>
        /// Each read builds a new Currency, so edits made to one read are not seen by the next. A
        /// caller must keep its own reference to the object it edits.
        /// </summary>
        internal static Norvatec.Framework.Managers.Currency Currency
        {
            get { return new Norvatec.Framework.Managers.Currency(); }
        }
    }

    internal sealed class DeltaHolder
    {
        internal static Tendency Tendency;
    }

    internal sealed class FreezerWindowHolder
    {
        internal static Norvatec.Windows.Wpf.Windows.wndFreezer Value;
    }

    internal sealed class Holder0932
    {
        internal static Positions Positions093;
    }

    internal sealed class Holder116
    {
        internal static IItemCollection Items;
    }
}
