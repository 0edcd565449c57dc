using System;
using System.IO;
using GameHost;
using Norvatec.Framework;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using Norvatec.Windows.Wpf.MiniNorvatec;

namespace App.Views
{
    /// <summary>
    /// Attaches to the running game and loads its objects into a game context, and refreshes them
    /// from the game later. Each load is one attempt: when the game is not found the store is
    /// unavailable and its status says not loaded, and the caller tries again with a new store.
    /// </summary>
    public abstract partial class DataStore
    {
        private readonly object sync = new object();
        private GameContext2 context;

        protected DataStore()
        {
            Status = DatabaseStatus.NotLoaded;
        }

        /// <summary>How far the last load got.</summary>
        public DatabaseStatus Status { get; private set; }

        /// <summary>True when the last load or refresh found no running game.</summary>
        public bool IsUnavailable { get; private set; }

        /// <summary>Finds the running game; null when there is none.</summary>
        protected abstract GameProcess FindGame();

        /// <summary>
        /// Attaches to the running game and reads it. Returns the loaded game, or an empty one whose
        /// status is not loaded when no game is running.
        /// </summary>
        public GameContext Load(LoadOptions options)
        {
            if (options == null)
                throw new ArgumentNullException(nameof(options));
            lock (sync)
            {
                Status = DatabaseStatus.Loading;
                GameProcess game = options.Reattach ? null : ContextProvider.Instance.Game;
                if (game == null)
                    game = FindGame();
                if (game == null)
                {
                    ContextProvider.Instance.Detach();
                    IsUnavailable = true;
                    Status = DatabaseStatus.NotLoaded;
                    context = new GameContext2(FMGameType.Unknown, default(DateTime));
                    return context;
                }
                ContextProvider.Instance.Attach(game);
                IsUnavailable = false;
                // The save game being edited is the attached game's file; a backup copies it.
                GeneralManager general = GeneralManager.GetInstance();
                general.CurrentSaveDirectory = Path.GetDirectoryName(game.FilePath);
                general.CurrentSaveName = Path.GetFileName(game.FilePath);
                context = new GameContext2(GameTypeOf(game), game.GameDate);
                if (options.LoadObjects)
                {
                    context.Status = DatabaseStatus.Loading;
                    GameObjectManager.ReadAll(game, context);
                    context.Status = DatabaseStatus.Loaded;
                    Context.CurrentGame = context;
                }
                Status = context.Status;
                return context;
            }
        }

        /// <summary>
        /// Reads the game again into the loaded objects: its date, and with <paramref name="reloadObjects"/>
        /// every object's fields. Without an attached game the store becomes unavailable.
        /// </summary>
        public void Refresh(bool reloadObjects)
        {
            lock (sync)
            {
                GameProcess game = ContextProvider.Instance.Game;
                if (game == null || context == null)
                {
                    IsUnavailable = true;
                    return;
                }
                context.CurrentDate = game.GameDate;
                if (reloadObjects && context.Status == DatabaseStatus.Loaded)
                    GameObjectManager.ReadAll(game, context);
                Norvatec.Framework.Freezer.Freezer.Instance.Refresh();
            }
        }

        private static FMGameType GameTypeOf(GameProcess game)
        {
            FMGameType type;
            return Enum.TryParse(game.GameType, true, out type) ? type : FMGameType.Unknown;
        }
    }

    /// <summary>The data store of the running game process.</summary>
    public sealed partial class GameDataStore : DataStore
    {
        protected override GameProcess FindGame()
        {
            return GameProcess.Find();
        }
    }
}
