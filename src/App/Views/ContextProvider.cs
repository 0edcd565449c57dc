using System;
using GameHost;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>Whether the editor is attached to the running game.</summary>
    public enum ContextState
    {
        NotAttached,
        Attached
    }

    /// <summary>
    /// Holds the editor's connection to the running game (its attach state and the game's date) and
    /// hands out the licence client.
    /// </summary>
    internal sealed partial class ContextProvider
    {
        private static readonly ContextProvider instance = new ContextProvider();
        private static readonly object licenseLock = new object();
        private static LicenseService licenseService;

        private ContextProvider()
        {
            State = ContextState.NotAttached;
        }

        /// <summary>The one connection to the game.</summary>
        public static ContextProvider Instance
        {
            get { return instance; }
        }

        /// <summary>The one connection to the game.</summary>
        public static ContextProvider Current
        {
            get { return instance; }
        }

        /// <summary>The licence client (one for the whole program).</summary>
        public static LicenseService GetInstance()
        {
            return GetLicenseService();
        }

        /// <summary>The licence client (one for the whole program).</summary>
        public static LicenseService GetLicenseService()
        {
            lock (licenseLock)
            {
                if (licenseService == null)
                    licenseService = new LicenseService();
                return licenseService;
            }
        }

        /// <summary>The date in the attached game; the empty date (year 1) when no game is attached.</summary>
        public static GameDate GetGameDate()
        {
            GameProcess game = instance.Game;
            if (game == null)
                return new GameDate(default(DateTime));
            GameContext current = Context.CurrentGame;
            return new GameDate(current != null && current.Status == DatabaseStatus.Loaded ? current.CurrentDate : game.GameDate);
        }

        /// <summary>Attached once a data store has found the running game.</summary>
        public ContextState State { get; private set; }

        /// <summary>The part of the game the user runs: the club menu while a game is attached.</summary>
        public Norvatec.Framework.Managers.ManagementApp ClubManagementApp
        {
            get { return State == ContextState.Attached ? Norvatec.Framework.Managers.ManagementApp.ClubMenu : Norvatec.Framework.Managers.ManagementApp.None; }
        }

        /// <summary>The attached game; null when not attached.</summary>
        internal GameProcess Game { get; private set; }

        internal void Attach(GameProcess game)
        {
            if (game == null)
                throw new ArgumentNullException(nameof(game));
            Game = game;
            State = ContextState.Attached;
        }

        internal void Detach()
        {
            Game = null;
            State = ContextState.NotAttached;
        }
    }

    /// <summary>A date in the game's calendar.</summary>
    public sealed partial class GameDate
    {
        public GameDate(DateTime date)
        {
            Date = date.Date;
        }

        public DateTime Date { get; }

        /// <summary>The date as one number, yyyymmdd.</summary>
        /// <summary>
        /// A running game has a date, and on it staff and transfer actions may be performed; with
        /// no game attached there is no date.
        /// </summary>
        public GameDates FromDate()
        {
            return Date == default(DateTime).Date ? GameDates.None : GameDates.StaffTransferActions;
        }

        public override string ToString()
        {
            return Date.ToShortDateString();
        }
    }
}
