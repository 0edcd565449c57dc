/*
 * Tests that edits made the way the player tab makes them are actually stored. Each test loads the
 * test game, changes a player through GameObjectManager, HistoryIO or a Player method, then reads
 * the player back from a fresh load. Each assertion after Reread therefore checks what was stored,
 * not the edited object still in memory.
 */
using System.Linq;
using App.Views;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.MiniNorvatec;
using Xunit;

namespace NORVATEC.Tests
{
    public class PlayerTabTests
    {
        /// <summary>
        /// Builds a new GameDataStore and loads it with a new LoadOptions, so the player comes from
        /// stored data. Single throws if no player, or more than one, has the id.
        /// </summary>
        private static Player Reread(int id)
        {
            return new GameDataStore().Load(new LoadOptions()).Players.Single(p => p.Id == id);
        }

        [Fact]
        public void AContractsBonusesAndClausesAreEditedAndReadBack()
        {
            Player moving = TestGame.Load().Players.Single(p => p.Id == 8);
            Contract contract = moving.Contract;
            // The order matters: index 1 is the MinimumFeeReleaseClause, which the edits below
            // change by position.
            Assert.Equal(new[] { BonusAndClauseType.GoalBonus, BonusAndClauseType.MinimumFeeReleaseClause, BonusAndClauseType.OneYearExtensionAfterLeagueGames },
                contract.BonusesAndClauses.Select(c => c.Type).ToArray());
            ContractCompetitionBonus bonus = Assert.Single(contract.CompetitionBonuses);
            Assert.Equal("Valdorian First Division", bonus.Competition.Name);

            // As the contract page saves: the contract with its player, each clause and bonus on its own.
            contract.TeamStatus = TeamStatus.Negotiate;
            contract.PlayerWages.CurrencyWage = 12000m;
            contract.BonusesAndClauses[1].Value = 5000000;
            bonus.CompetitionBonus.Money = 30000;
            GameObjectManager.WriteObject(contract.BonusesAndClauses[1]);
            GameObjectManager.WriteObject(bonus);
            GameObjectManager.WriteObject(moving);

            // All four edits must survive the reload: status, wage, release clause value and
            // competition bonus money.
            Contract again = Reread(8).Contract;
            Assert.Equal(TeamStatus.Negotiate, again.TeamStatus);
            Assert.Equal(12000m, again.PlayerWages.CurrencyWage);
            Assert.Equal(5000000, again.BonusesAndClauses[1].Value);
            Assert.Equal(30000, again.CompetitionBonuses[0].CompetitionBonus.Money);
        }

        [Fact]
        public void AWageTheGamesRecordDoesNotHoldIsWrittenAndReadBack()
        {
            Player player = TestGame.Load().Players.Single(p => p.Id == 1);
            player.Contract.PlayerWages.CurrencyWage = 4200m;

            // Only the player object is written here. The wage must still come back as 4200 after
            // the reload.
            Assert.Equal(1, GameObjectManager.WriteObject(player));
            Assert.Equal(4200m, Reread(1).Contract.PlayerWages.CurrencyWage);
        }

        [Fact]
        public void AHistoryStartGivesAPlayerWithoutHistoryAPointPerSeriesWhichASecondStartReplaces()
        {
            GameContext2 game = TestGame.Load();
            Player player = game.Players.Single(p => p.Id == 6);
            // The first start records points for the player at the current date.
            HistoryIO.SetHistoryStart(player);
            player.Attributes.Finishing = 14;

            // The second start, on the same date, replaces those points rather than adding to
            // them. So the reload sees three points, and Finishing is the edited 14.
            HistoryIO.SetHistoryStart(player);

            var points = Reread(6).Progress.Where(p => p.Date == game.CurrentDate).ToDictionary(p => p.Name, p => p.Value);
            Assert.Equal(3, points.Count);
            Assert.Equal(14, points["Finishing"]);
            Assert.Equal(9, points["Passing"]);
            Assert.Equal(98, points["CurrentAbility"]);
        }

        [Fact]
        public void TheNamePageRefusesABlankFirstName()
        {
            Player player = TestGame.Load().Players.Single(p => p.Id == 2);
            // As the name page renames: a copy keeps the names as loaded, the player takes the new name.
            Player loaded = new Player(player.Pointer, player.GameContext);
            player.FirstName = "   ";
            // A first name of only spaces counts as blank and is refused, while "Arne" is
            // accepted.
            Assert.False(new NameChangeValidator(player, loaded).IsValidChange());
            player.FirstName = "Arne";
            Assert.True(new NameChangeValidator(player, loaded).IsValidChange());
        }

        [Fact]
        public void TheHomeGrownButtonsWriteThePlayerIntoTheGame()
        {
            Player player = TestGame.Load().Players.Single(p => p.Id == 2);

            Assert.True(player.MakeReqUEFA());
            Assert.Equal(HomeGrownStatus.TrainedInNation, Reread(2).HomeGrownStatus);
            player.MakeHomeGrown();
            // Once the player is home grown, MakeReqUEFA returns false, and the stored status
            // reads TrainedAtClub.
            Assert.False(player.MakeReqUEFA());
            Assert.Equal(HomeGrownStatus.TrainedAtClub, Reread(2).HomeGrownStatus);
        }
    }
}
