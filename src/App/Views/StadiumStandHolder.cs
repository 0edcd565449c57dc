/*
 * Stores one stadium stand statically, shared across the assembly, default until set.
 */
using Norvatec.Framework.GameObjects;
using Norvatec.Services;

namespace App.Views
{
    sealed class StadiumStandHolder
    {
        internal static Norvatec.Framework.GameObjects.StadiumStand Stand;
    }
}
