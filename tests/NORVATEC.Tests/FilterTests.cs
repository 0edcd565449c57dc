using System.Collections.Generic;
using System.Linq;
using App.Views;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.MiniNorvatec;
using Xunit;

namespace NORVATEC.Tests
{
    /// <summary>
    /// The filter and mass edit windows are WPF windows and cannot load here: these follow the part
    /// of their jobs that can, on the stand-in game.
    /// </summary>
    public class FilterTests
    {
        [Fact]
        public void AMassEditOfThePickedPlayersStaffAndClubsIsInTheGameAfterARefresh()
        {
            GameContext2 game = TestGame.Load();
            List<Player> players = game.Players.Where(p => p.Club.Id == 2).ToList();
            List<Staff> staff = game.Staff.Where(s => s.Id == 3).ToList();
            List<Club> clubs = game.Clubs.Where(c => c.Id == 1).ToList();

            // The passes' own writers, run over the picked objects as the window runs them, then
            // each object is written into the game as the window's apply does.
            PlayerDispatcher.Invoke(players, p => SharedInstanceHolder137.Invoke(InstanceHolder131.Invoke(p), 19));
            Holder29.Invoke(staff, s => CoachingResultWriter1.Invoke(InstanceHolder904.Invoke(s), 4));
            clubs.ForEach(c => InstanceHolder1023.Invoke(c, 200));
            players.ForEach(p => GameObjectManager.WriteObject(p));
            staff.ForEach(s => GameObjectManager.WriteObject(s));
            clubs.ForEach(c => GameObjectManager.WriteObject(c));

            game = (GameContext2)new GameDataStore().Load(new LoadOptions());
            Assert.Equal(new[] { 19, 19, 19 }, game.Players.Where(p => p.Club.Id == 2).Select(p => p.TechnicalAttributes.Dribbling));
            Assert.Equal(0, game.Players.Single(p => p.Id == 1).TechnicalAttributes.Dribbling);
            Assert.Equal(4, game.Staff.Single(s => s.Id == 3).CoachingAttributes.BestFormation);
            Assert.Equal(200, game.Clubs.Single(c => c.Id == 1).Reputation);
        }

        [Fact]
        public void APositionFlagPastTheThirtySecondKeepsABitOfItsOwnInTheGame()
        {
            // The filter's position boxes and the mass edit's flag box test and set a player's
            // flags by bit number; the last position's bit is not the sixteenth's.
            Player player = TestGame.Load().Players.Single(p => p.Id == 2);
            player.SetFlag((int)EnumPlayerPositions.West1, true);
            GameObjectManager.WriteObject(player);

            Player read = ((GameContext2)new GameDataStore().Load(new LoadOptions())).Players.Single(p => p.Id == 2);
            Assert.True(read.IsFlagSet((int)EnumPlayerPositions.West1));
            Assert.False(read.IsFlagSet((int)EnumPlayerPositions.FC));
        }
    }
}
