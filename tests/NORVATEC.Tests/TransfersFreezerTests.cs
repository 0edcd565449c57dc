/*
 * Tests for future transfers and the freezer, run against the attached test game. The transfer
 * tests read a transfer into a view model, then change one, write each changed object with
 * GameObjectManager.WriteObject and load the game again. The freezer tests write values straight
 * into the game process and call store.Refresh to show what the freezer does with them. They
 * always remove the player from the freezer in finally, because Freezer.Instance is shared.
 */
using System;
using System.Linq;
using App.Views;
using GameHost;
using Norvatec.Framework.Freezer;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.MiniNorvatec;
using Xunit;

namespace NORVATEC.Tests
{
    public class TransfersFreezerTests
    {
        [Fact]
        public void TheFutureTransferIsListedWithItsPlayerClubsFeeAndDate()
        {
            // Single requires the test game to hold exactly one future transfer.
            TransferInfo info = TestGame.Load().TransferInfos.Single();

            var row = new TransferViewModel(info.Player);

            Assert.Equal("Oskar Tennmark", row.DisplayedName);
            Assert.Equal("Port Ostra United", row.SellerTeam);
            Assert.Equal("Hallvik Rovers", row.BuyerTeam);
            Assert.Equal(1250000, row.Value);
            Assert.Equal(new DateTime(2018, 1, 2), row.Date);
        }

        [Fact]
        public void AnEditedFutureTransferIsInTheGameWhenReadAgain()
        {
            GameContext2 game = TestGame.Load();
            TransferInfo info = game.TransferInfos.Single();
            Player old = info.Player;
            Player next = game.Players.Single(p => p.Id == 9);

            // As the transfers page changes fee, buyer, the new contract and its bonuses, and the player.
            info.TransferFee = 900000;
            info.ToTeam = game.Teams.Single(t => t.Id == 1);
            old.FutureContract.Wage = 12000;
            old.FutureContract.SignOnFee = 70000;
            BonusAndClause goals = old.FutureContract.BonusesAndClauses.Single(c => c.Type == BonusAndClauseType.GoalBonus);
            goals.Value = 4000;
            // The old player's transfer link is cleared before the new player takes the same info.
            // Info, the bonus and both players are then written, so the reload sees the transfer
            // on one player only.
            old.Transfer.Info = null;
            next.Transfer.Info = info;
            info.Player = next;
            foreach (object changed in new object[] { info, goals, old, next })
                GameObjectManager.WriteObject(changed);

            GameContext2 again = (GameContext2)new GameDataStore().Load(new LoadOptions());
            TransferInfo read = again.TransferInfos.Single();
            Assert.Equal(900000, read.TransferFee);
            Assert.Equal("Hallvik Rovers", read.ToTeam.Name);
            Assert.Equal(9, read.Player.Id);
            // The reloaded transfer and the new player's link must be the same object.
            Assert.Same(read, read.Player.Transfer.Info);
            Player oldAgain = again.Players.Single(p => p.Id == 8);
            Assert.Null(oldAgain.Transfer.Info);
            Assert.Equal(12000, oldAgain.FutureContract.Wage);
            Assert.Equal(70000, oldAgain.FutureContract.SignOnFee);
            Assert.Equal(4000, oldAgain.FutureContract.BonusesAndClauses.Single(c => c.Type == BonusAndClauseType.GoalBonus).Value);
        }

        [Fact]
        public void FrozenAttributesAndContractAreWrittenBackToTheGame()
        {
            var store = new GameDataStore();
            TestGame.Load();
            // The store is the one frozen and refreshed below, so it is the store that writes the
            // frozen values back.
            Player player = store.Load(new LoadOptions()).Players.Single(p => p.Id == 2);
            GameProcess process = ContextProvider.Instance.Game;
            Freezer.Instance.Freeze(player);
            try
            {
                process.Write(0x2001, "Attributes.Pace", "3");
                process.Write(0x2001, "Contract.EndDate", "2018-06-30");
                // Without reading the objects again: the model still holds the frozen values.
                store.Refresh(false);

                // The game's changed values are replaced by the frozen ones: pace goes back to 15
                // and the end date to 2020-06-30.
                Assert.Equal("15", process.Read(0x2001)["Attributes.Pace"]);
                Assert.Equal("2020-06-30", process.Read(0x2001)["Contract.EndDate"]);
            }
            finally
            {
                Freezer.Instance.Remove(player);
            }
        }

        [Fact]
        public void AnUnfrozenPersonStaysListedAndTheGameMayChangeHim()
        {
            var store = new GameDataStore();
            TestGame.Load();
            Player player = store.Load(new LoadOptions()).Players.Single(p => p.Id == 5);
            GameProcess process = ContextProvider.Instance.Game;
            Freezer freezer = Freezer.Instance;
            freezer.Freeze(player);
            try
            {
                // Unfreeze with false keeps him in the freezer's list while taking away his frozen
                // state.
                freezer.Unfreeze(player, false);
                Assert.Contains(player, freezer.getPlayerList());
                Assert.False(freezer.IsFrozen(player));

                process.Write(0x2004, "Attributes.Pace", "4");
                store.Refresh(true);
                // While he is unfrozen, Refresh leaves the game's value of 4 as it is.
                Assert.Equal("4", process.Read(0x2004)["Attributes.Pace"]);

                // Freezing him again takes his values as they are now.
                freezer.Freeze(player);
                process.Write(0x2004, "Attributes.Pace", "9");
                store.Refresh(true);
                // Freezing him again captured the pace of 4, so after the refresh the game's 9 is
                // replaced with 4.
                Assert.Equal("4", process.Read(0x2004)["Attributes.Pace"]);
            }
            finally
            {
                freezer.Remove(player);
            }
            // Remove, unlike Unfreeze with false, also takes him out of the list.
            Assert.DoesNotContain(player, freezer.getPlayerList());
        }
    }
}
