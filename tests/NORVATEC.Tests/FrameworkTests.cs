/*
 * Tests for attaching to the game and loading its objects. TestGame.Load attaches and fills a
 * GameContext2, which is checked for the version, game type, date and list sizes. Later tests
 * check address lookups, the write-back of edits, the linking of parts at load, and what happens
 * when there is no data file. After an edit, a test builds a new GameDataStore so the asserts read
 * values back from game memory rather than from objects already loaded.
 */
using System;
using System.IO;
using System.Linq;
using App.Views;
using Norvatec.Framework;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Utils;
using Norvatec.Windows.Wpf.MiniNorvatec;
using Xunit;

namespace NORVATEC.Tests
{
    public class FrameworkTests
    {
        [Fact]
        public void AttachingLoadsTheGamesLists()
        {
            GameContext2 game = TestGame.Load();

            Assert.Equal(ContextState.Attached, ContextProvider.Instance.State);
            Assert.Equal(DatabaseStatus.Loaded, game.Status);
            Assert.Same(game, Context.CurrentGame);
            // Version, game type and date come from the root attributes of the game data file,
            // which are read once when the game is loaded.
            Assert.Equal(1704, FMVersion.VersionNumber);
            Assert.Equal(FMGameType.Click, game.ActiveGameType);
            Assert.Equal(new DateTime(2017, 8, 14), game.CurrentDate);
            Assert.Equal(10, game.Players.Count);
            Assert.Equal(3, game.Clubs.Count);
            Assert.Equal(2, game.Nations.Count);
            Assert.Equal("Valdmann", Assert.Single(game.HumanStaff).LastName);
            Assert.Equal("Solberd", Assert.Single(game.Retirements).Player.LastName);
        }

        [Fact]
        public void AnAddressResolvesToItsObject()
        {
            TestGame.Load();

            // LoadContext wraps a raw address and GetObject resolves it as the requested type; the
            // last assert shows that asking for the wrong kind at the same address gives null.
            Player player = new LoadContext(0x2001).GetObject<Player>(null);

            Assert.Equal("Vestergaard", player.LastName);
            Assert.Equal("Hallvik Rovers", player.Club.Name);
            Assert.Equal(15, player.Attributes.Pace);
            // The loaded player is registered under its UniqueId, so a lookup by that location
            // returns the same instance.
            Assert.Same(player, GameObjectManager.FindObjectByMemoryLocation(player.UniqueId, typeof(Player)));
            Assert.Null(new LoadContext(0x2001).GetObject<Club>(null));
        }

        [Fact]
        public void AnEditIsWrittenBackAndReadAgain()
        {
            Player player = TestGame.Load().Players.Single(p => p.Id == 3);
            player.CurrentAbility = 150;
            player.Attributes.Passing = 18;
            player.Club = Context.CurrentGame.Clubs.Single(c => c.Id == 3);

            Assert.Equal(3, GameObjectManager.WriteObject(player));

            // A new store reads the same attached game again.
            Player again = new GameDataStore().Load(new LoadOptions()).Players.Single(p => p.Id == 3);
            // NotSame proves the values below come from a fresh read of game memory and not from
            // the edited instance.
            Assert.NotSame(player, again);
            Assert.Equal(150, again.CurrentAbility);
            Assert.Equal(18, again.Attributes.Passing);
            // The club is written as a link and resolves back to the club object, checked here by
            // name.
            Assert.Equal("Port Ostra United", again.Club.Name);
        }

        [Fact]
        public void APlayersTransferPartIsLinkedAtLoad()
        {
            GameContext2 game = TestGame.Load();

            Player moving = game.Players.Single(p => p.Id == 8);
            // Assert.Same shows the transfer part points at the one loaded TransferInfo and not at
            // a copy of it.
            Assert.Same(game.TransferInfos.Single(), moving.Transfer.Info);
            Assert.Equal("Hallvik Rovers", moving.Transfer.Info.ToTeam.Name);
            Assert.True(moving.Transfer.IsActive());
            Player staying = game.Players.Single(p => p.Id == 1);
            Assert.Null(staying.Transfer.Info);
            Assert.False(staying.Transfer.IsActive());
        }

        [Fact]
        public void WithNoGameTheStateStaysNotAttachedAndNothingLoads()
        {
            // A path to a file that does not exist leaves no game to attach to. The store load
            // after it reports unavailable and returns an empty, not-loaded context, and the
            // version reads 0.
            GameContext game = TestGame.Load(Path.Combine(TestGame.Folder, "missing.xml"));
            var store = new GameDataStore();
            game = store.Load(new LoadOptions());

            Assert.Equal(ContextState.NotAttached, ContextProvider.Instance.State);
            Assert.True(store.IsUnavailable);
            Assert.Equal(DatabaseStatus.NotLoaded, game.Status);
            Assert.Empty(game.Players);
            Assert.Equal(0, FMVersion.VersionNumber);
        }
    }
}
