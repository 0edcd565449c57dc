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
