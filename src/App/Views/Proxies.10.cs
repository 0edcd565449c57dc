using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using Norvatec.Windows.Wpf.MiniNorvatec;

namespace App.Views
{

    /// <summary>
    /// The number of the player's contract bonuses and clauses (the clause filter's count range); a
    /// player without a contract has none.
    /// </summary>
    internal sealed class StaticHolder056
    {
        internal static int Invoke(Player a0)
        {
            return a0.Contract == null ? 0 : a0.Contract.BonusesAndClauses.Count;
        }
    }

    /// <summary>
    /// The gate before a page's freeze action: false unless the host has a game ready; else the
    /// host saves the open page to the game first. The nation and club update flags the callers pass
    /// are not read.
    /// </summary>
    internal sealed class TradeHolder
    {
        internal static bool Current(EditorControlBase a0, bool a1, bool a2)
        {
            IPageHost host = a0.MainWindow;
            if (host == null || !host.IsReady())
                return false;
            host.Save();
            return true;
        }
    }
}
