/*
 * Tests for the favourites, backup, freezer and preset managers, each run on the loaded game. Each
 * is checked both in memory and in the file or game record it persists to. A reload is done by
 * building a manager from the same file through its non-public constructor, or by loading the
 * config again. This way the asserts check what was saved and not only what is held in memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using App.Views;
using Norvatec.Framework.ActionsCenter;
using Norvatec.Framework.Freezer;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using Xunit;

namespace NORVATEC.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void AFavouriteIsAddedListedKeptAcrossAReloadAndRemoved()
        {
            TestGame.Load();
            FavoritesManager manager = FavoritesManager.GetManager();

            // Adding the same id and type twice gives false the second time, so a favourite is
            // listed once; removing likewise gives true once and false after.
            Assert.True(FavoritesManager.AddFavorite(manager, 7, typeof(Player), "Rune Falkvik"));
            Assert.False(FavoritesManager.AddFavorite(manager, 7, typeof(Player), "Rune Falkvik"));
            Assert.Contains(manager.SaveGame.Favorites, f => f.Id == 7 && f.ListType == FavoriteType.Player);

            // A new run of the program reads the favourites file again.
            var reloaded = (FavoritesManager)Activator.CreateInstance(typeof(FavoritesManager), BindingFlags.NonPublic | BindingFlags.Instance,
                null, new object[] { UserFolder.GetFile("Favorites.xml") }, null);
            Assert.Equal("Rune Falkvik", reloaded.SaveGame.Favorites.Single(f => f.Id == 7).Name);

            Assert.True(FavoritesManager.RemoveFavorite(manager, 7, typeof(Player)));
            Assert.False(FavoritesManager.RemoveFavorite(manager, 7, typeof(Player)));
            Assert.DoesNotContain(manager.SaveGame.Favorites, f => f.Id == 7);
        }

        [Fact]
        public void BackupsBeyondTheVersionsToKeepAreDropped()
        {
            TestGame.Load();
            string saves = Path.Combine(TestGame.Folder, "saves");
            Directory.CreateDirectory(saves);
            File.WriteAllText(Path.Combine(saves, "career.fm"), "save");
            BackupManager backups = BackupManager.Instance;
            backups.Config.Enabled = true;
            backups.Config.NumberOfBackupsToKeep = 2;

            // Three backups made with a keep limit of 2 must leave exactly two, the oldest
            // dropped.
            for (int i = 0; i < 3; i++)
            {
                // Each pass records one change for player i before saving, so each backup's
                // Changes text names that pass's change.
                backups.AddTasksChange(typeof(Player), i, "Morale", null);
                backups.SaveBackup(saves, "career.fm");
                // The pause keeps the backups' dates apart, so ordering them by Date below is well
                // defined.
                Thread.Sleep(20);
            }

            var kept = backups.Config.Backups.Where(b => b.SaveName == "career.fm").ToList();
            Assert.Equal(2, kept.Count);
            // Newest first: the backups from i = 2 and i = 1 remain, and the one from i = 0 was
            // dropped.
            Assert.Equal(new[] { "Player 2 Morale", "Player 1 Morale" }, kept.OrderByDescending(b => b.Date).Select(b => b.Changes));
            // The files on disk matching career_* must be exactly the kept backups' files, so
            // dropping a backup removes its file as well.
            Assert.Equal(kept.Select(b => b.FilePath).OrderBy(p => p), Directory.GetFiles(Path.GetDirectoryName(kept[0].FilePath), "career_*").OrderBy(p => p));
            // Config.Load reads the saved configuration again and must list the same two backups.
            Assert.Equal(2, Config.Load().Backups.Count(b => b.SaveName == "career.fm"));
        }

        [Fact]
        public void AFrozenValueComesBackAfterTheGameChangesItAndARefresh()
        {
            var store = new GameDataStore();
            TestGame.Load();
            Player player = store.Load(new Norvatec.Windows.Wpf.MiniNorvatec.LoadOptions()).Players.Single(p => p.Id == 1);
            // Unfreeze sits in finally so that a failing assert does not leave the player frozen
            // for other tests.
            Freezer.Instance.Freeze(player);
            try
            {
                ContextProvider.Instance.Game.Write(0x2000, "Morale", "3");
                store.Refresh(true);

                // The game set Morale to 3, yet after the refresh the frozen 15 is both kept on
                // the object and written back into game memory.
                Assert.Equal(15, player.Morale);
                Assert.Equal("15", ContextProvider.Instance.Game.Read(0x2000)["Morale"]);

                // The game loaded again (new objects) keeps the player frozen.
                store = new GameDataStore();
                store.Load(new Norvatec.Windows.Wpf.MiniNorvatec.LoadOptions());
                // A second change by the game, to 4, is undone in the same way once the new store
                // refreshes.
                ContextProvider.Instance.Game.Write(0x2000, "Morale", "4");
                store.Refresh(true);
                Assert.Equal("15", ContextProvider.Instance.Game.Read(0x2000)["Morale"]);
            }
            finally
            {
                Freezer.Instance.Unfreeze(player, false);
            }
        }

        [Fact]
        public void APresetPerformedChangesTheLoadedObject()
        {
            Player player = TestGame.Load().Players.Single(p => p.Id == 4);
            Assert.True(player.IsInjured);

            // The test relies on a preset named Heal Brekke already existing; the returned text
            // names its RemoveInjury action.
            Assert.Contains("RemoveInjury", ActionManager.ExecutePreset("Heal Brekke"));

            // The change shows both on the object loaded before the preset ran and in the game
            // record at 0x2003.
            Assert.False(player.IsInjured);
            Assert.Equal("false", ContextProvider.Instance.Game.Read(0x2003)["IsInjured"]);
            // An unknown preset name gives an empty string rather than an error.
            Assert.Equal(string.Empty, ActionManager.ExecutePreset("No such preset"));
        }
    }
}
