/*
 * Returns the manager that FavoritesManager.GetManager gives, for callers that need a favorites
 * manager.
 */
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{

    internal sealed class FavoritesManagerFactory
    {
        internal static FavoritesManager Create() { return FavoritesManager.GetManager(); }
    }
}
