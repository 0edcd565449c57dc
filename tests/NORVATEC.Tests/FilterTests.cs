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
        public void TheDetailsPassesWriteAContractValueANationAndAStaffRole()
        {
            GameContext2 game = TestGame.Load();
            List<Player> players = game.Players.Where(p => p.Club.Id == 2).ToList();
            Nation ostmere = game.Nations.Single(n => n.Name == "Ostmere");
            Staff coach = game.Staff.Single(s => s.Id == 3);

            // The players pass's writers: the squad number into the contract of each player under
            // contract (SetNumberFromClub), the nation (SetNation); the staff role (SetStaffRole).
            PlayerDispatcher.Invoke(players.FindAll(p => HasPlayersChecker.Invoke(p)), p => HolderType035.Invoke(Holder21.Invoke(p), 14));
            PlayerDispatcher.Invoke(players, p => InstanceHolder1243.Invoke(p, ostmere));
            HolderType127.Invoke(coach, Holder057.Invoke(coach));
            players.ForEach(p => GameObjectManager.WriteObject(p));
            GameObjectManager.WriteObject(coach);

            game = (GameContext2)new GameDataStore().Load(new LoadOptions());
            List<Player> read = game.Players.Where(p => p.Club.Id == 2).ToList();
            Assert.Equal(new[] { 14, 14, 14 }, read.Select(p => p.Contract.SquadNumber));
            Assert.All(read, p => Assert.Equal(2, p.Nation.Id));
            Assert.Equal(0, game.Players.Single(p => p.Id == 1).Contract.SquadNumber);
            Assert.Equal(150, game.Staff.Single(s => s.Id == 3).CurrentAbility);
        }
    }
}
