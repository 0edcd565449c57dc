/*
 * Holds one static list of kits with colours, shared within the assembly, null until set.
 */
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    sealed class KitListHolder
    {
        internal static System.Collections.Generic.List<Norvatec.Framework.GameObjects.KitAndColours> Kits;
    }
}
