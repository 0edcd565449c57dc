/*
 * Tests for shortlists, the XML player export and renaming favourites, each checked after a
 * reload. The shortlist test loads the game a second time and lists shortlists from a manager that
 * has not read anything yet. The export test waits for the Complete event before it reads the
 * output file. The favourites test builds a second manager from the same file and removes its
 * entry at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using App.Views;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using Xunit;

namespace NORVATEC.Tests
{
    public class ShortlistsFavouritesExportTests
    {
        [Fact]
        public void PlayersGoIntoANewAndAnExistingShortlistListedFromTheFolderAfterARestart()
        {
            GameContext2 game = TestGame.Load();
            ShortlistManager manager = ShortlistManager.GetMenuEntries(game);

            // A null target creates a new shortlist and returns its name. Adding to
            // manager.Current must then return that same name, so both additions land in one list.
            string name = manager.Add(null, game.Players.Where(p => p.Id <= 2));
            Assert.Equal(name, manager.Add(manager.Current, game.Players.Where(p => p.Id == 7)));

            // A new run loads the game anew: its manager has read nothing yet.
            GameContext2 restarted = TestGame.Load();
            Shortlist listed = ShortlistManager.GetMenuEntries(restarted).GetShortlists().Single(s => s.Name == name);
            Assert.Equal(new[] { 1, 2, 7 }, listed.Players.Select(p => p.Id).OrderBy(id => id));
            // Assert.Same checks that the listed player is the object from the restarted game, not
            // a separate copy.
            Assert.Same(restarted.Players.Single(p => p.Id == 7), listed.Players.Single(p => p.Id == 7));
        }

        [Fact]
        public void TheXmlExportWritesTheSelectedPlayersAsXml()
        {
            GameContext2 game = TestGame.Load();
            string folder = Path.Combine(TestGame.Folder, "export");
            Directory.CreateDirectory(folder);
            // The last argument is expected to select XML, so the test asserts that no Players.csv
            // is written.
            var export = new PlayerExportOperation(game.Players.Where(p => p.Id == 1 || p.Id == 7).ToList(), folder, "Exporting", true);
            using (var done = new ManualResetEventSlim())
            {
                export.Complete += (s, e) => done.Set();
                export.Execute();
                // The export finishes asynchronously. The test waits up to 20 seconds for Complete
                // before it reads the file, and fails if the event never arrives.
                Assert.True(done.Wait(TimeSpan.FromSeconds(20)));
            }

            XElement players = XDocument.Load(Path.Combine(folder, "Players.xml")).Root;
            Assert.Equal(new[] { "Eklund", "Falkvik" }, players.Elements("Player").Select(p => (string)p.Element("LastName")));
            Assert.False(File.Exists(Path.Combine(folder, "Players.csv")));
        }

        [Fact]
        public void ARenamedFavouriteKeepsItsNewNameAfterAReload()
        {
            TestGame.Load();
            FavoritesManager manager = FavoritesManager.GetManager();
            manager.AddFavorite(1, "Staff", "Lars Hovden");

            Assert.True(manager.RenameFavorite(1, "Staff", "Coach"));
            // A rename under a list type the favourite was not added with must fail and return
            // false.
            Assert.False(manager.RenameFavorite(1, "Player", "Coach"));
            // The constructor is not public, so reflection builds a second manager from
            // Favorites.xml. What it reads shows whether the rename was written to the file.
            var reloaded = (FavoritesManager)Activator.CreateInstance(typeof(FavoritesManager), BindingFlags.NonPublic | BindingFlags.Instance,
                null, new object[] { UserFolder.GetFile("Favorites.xml") }, null);
            Assert.Equal("Coach", reloaded.SaveGame.Favorites.Single(f => f.Id == 1 && f.ListType == FavoriteType.Staff).Name);
            // The favourite is removed so that later tests do not see it.
            manager.RemoveFavorite(1, "Staff");
        }
    }
}
