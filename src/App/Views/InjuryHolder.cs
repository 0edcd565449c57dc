/*
 * Stores a single injury in a static field, at its default until some code assigns it.
 */
using Norvatec.Framework.GameObjects;
using Norvatec.Services;

namespace App.Views
{
    sealed class InjuryHolder
    {
        internal static Norvatec.Framework.GameObjects.Injury Injury;
    }
}
