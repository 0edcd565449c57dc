/*
 * Each sealed class below wraps one internal static field, so code anywhere in the assembly can
 * set and read a single shared instance; nothing here assigns them, so each stays null until set.
 */
using System.Collections.Generic;
using System.Windows;

namespace App.Views
{
    internal sealed class FavoritesHolder
    {
        internal static Norvatec.Services.ServiceFavorites Favorites;
    }

    internal sealed class PlayerHolder
    {
        internal static Norvatec.Services.ServicePlayer Player;
    }

    internal sealed class PageListHolder
    {
        internal static List<PageEntry> Items;
    }

    internal sealed class ComponentHolder
    {
        internal static ComponentSet Component;
    }

    internal sealed class BytesHolder
    {
        /// <summary>
        /// Assigning this field swaps the array every reader sees.
        /// </summary>
        internal static byte[] Bytes;
    }

    internal sealed class LayoutHolder
    {
        internal static TrainingPositionEditor Layout;
    }

    internal sealed class ViewHolder
    {
        internal static UIElement View;
    }
}
