/*
 * Registers the main window with a FavoritesManager through the manager's Subscribe method.
 */
using System;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{

    internal sealed class HolderType066
    {
        internal static void Subscribe(FavoritesManager manager, MainWindow window) { manager.Subscribe(window); }
    }
}
