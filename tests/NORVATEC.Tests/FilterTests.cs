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
        public void ThePlayerPassKeepsThePlayersInARulesRange()
        {
            GameContext2 game = TestGame.Load();
            game.Players.ForEach(p => p.TechnicalAttributes.Heading = p.Id);

            // Rule 01 (the technical group's heading) as CollectMatchingPlayers applies it, bounds 3 to 5.
            List<Player> kept = ListFilter.Apply(game.Players, p => StaticHolder0092.GetValue(InstanceHolder131.GetValue(p)) >= 3
                                                                  && StaticHolder0092.GetValue(InstanceHolder131.GetValue(p)) <= 5);
            Assert.Equal(new[] { 3, 4, 5 }, kept.Select(p => p.Id));
        }

        [Fact]
        public void TheStaffPassKeepsTheStaffInAnAgeRange()
        {
            GameContext2 game = TestGame.Load();

            // isStaffInRange1 (age) as ApplyPositionFilter applies it, bounds 45 to 53.
            List<Staff> kept = ListFilter.Apply(game.Staff, s => SingletonHolder672.Get(s) >= 45 && SingletonHolder672.Get(s) <= 53);
            Assert.Equal(new[] { 2, 3, 4 }, kept.Select(s => s.Id));
        }

        [Fact]
        public void TheClubPassBoundsTheCapacityOfEachClubsStadium()
        {
            GameContext2 game = TestGame.Load();

            // The capacity rule's stadium is the one StadiumFilter finds for the club's team.
            List<Club> kept = game.Clubs.FindAll(club =>
            {
                Stadium stadium = game.Stadiums.Find(s => ObjectIdentityChecker.AreIdentical(s.Handle, InstanceHolder924.Get(ClubLookup.Invoke(club)[0]).Handle));
                return stadium != null && StadiumCapacity.Invoke(stadium) >= 12000 && StadiumCapacity.Invoke(stadium) <= 20000;
            });
            Assert.Equal(new[] { 2 }, kept.Select(c => c.Id));
        }
    }
}
