/*
 * Stores one stadium details value statically, shared in the assembly, default until set.
 */
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    sealed class StadiumDetailsHolder
    {
        internal static Norvatec.Framework.GameObjects.StadiumDetails Details;
    }
}
