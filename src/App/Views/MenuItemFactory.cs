/*
 * Supplies display names for shortlists and builds a submenu listing the current game's
 * shortlists. Each entry carries its Shortlist in Tag and shares one click handler, so the handler
 * can tell which entry was clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.Pages;

namespace App.Views {
    internal static class MenuItemFactory {

        /// <summary>The shortlist's name, as its menu entries and tabs show it.</summary>
        internal static string GetName(Shortlist shortlist) {
            return shortlist.Name;
        }

        /// <summary>
        /// The title is the same text as the name.
        /// </summary>
        internal static string GetTitle(Shortlist shortlist) {
            return GetName(shortlist);
        }

        internal static MenuItem CreateMenuItem(ItemCollection @this, Delegate event_all_handler) {
            GameContext gameContext = ClockSource.GetGameContext();
            if ((object)gameContext == null) {
                return null;
            }
            List<Shortlist> list = ShortlistManager.GetMenuEntries(gameContext).GetShortlists();
            // XOR with 1 inverts the non-empty test, so this returns for both a null list and an
            // empty one.
            if ((int)(((list == null) ? ((byte)0) : (list.Any<Shortlist>() ? ((byte)1) : ((byte)0))) ^ 1) != 0) {
                return null;
            }
            @this.Add(new Separator());
            MenuItem menuItem = new MenuItem();
            menuItem.Header = ResourceText.GetText(ResourceStringReader.ReadString(126753));
            foreach (Shortlist shortlist in list) {
                MenuItem menuItem2 = new MenuItem();
                // The same delegate is attached to every entry, so it needs the Tag below to know
                // which shortlist was chosen.
                menuItem2.AddHandler(MenuItem.ClickEvent, event_all_handler);
                menuItem2.Header = string.Concat(ResourceText.GetText(ResourceStringReader.ReadString(126836)), ResourceStringReader.ReadString(4704), shortlist.Name);
                menuItem2.Tag = shortlist;
                menuItem.Items.Add(menuItem2);
            }
            return menuItem;
        }
    }
}
