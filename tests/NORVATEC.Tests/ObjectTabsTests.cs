using System.Linq;
using App.Views;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.MiniNorvatec;
using Xunit;

namespace NORVATEC.Tests
{
    public class ObjectTabsTests
    {
        [Fact]
        public void ANationsKitColourIsWrittenAsANumberAndReadAgain()
        {
            Nation nation = TestGame.Load().Nations.Single(n => n.Id == 1);
            KitAndColours kit = nation.NationalSide.Kits[0];
            Assert.Equal(255, kit.Background.SeatColourR);

            kit.Background = HsvColor.FromComponents(200, 16, 46);
            Assert.Equal(1, GameObjectManager.WriteObject(kit));

            Nation again = ((GameContext2)new GameDataStore().Load(new LoadOptions())).Nations.Single(n => n.Id == 1);
            HsvColor read = again.NationalSide.Kits[0].Background;
            Assert.Equal(new byte[] { 200, 16, 46 }, new[] { read.SeatColourR, read.SeatColourG, read.SeatColourB });
        }

        [Fact]
        public void AnEditedAndAnAddedWorkPermitRuleAreInTheGameAfterARefresh()
        {
            Nation nation = TestGame.Load().Nations.Single(n => n.Id == 1);
            WorkPermitRule rule = nation.WorkPermitConfiguration.WorkPermitRules.Single();
            Assert.Equal(3, rule.Minimal);

            // An edited rule, and a rule added by copying it ("+"), saved with the nation.
            rule.Minimal = 7;
            GameObjectManager.WriteObject(rule);
            WorkPermitRule added = nation.WorkPermitConfiguration.WorkPermitRules.CopyObject(rule);
            added.Maximal = 9;
            GameObjectManager.WriteObject(added);
            GameObjectManager.WriteObject(nation);

            Nation again = ((GameContext2)new GameDataStore().Load(new LoadOptions())).Nations.Single(n => n.Id == 1);
            Assert.Equal(new[] { 7, 7 }, again.WorkPermitConfiguration.WorkPermitRules.Select(r => (int)r.Minimal));
            Assert.Equal(9, again.WorkPermitConfiguration.WorkPermitRules[1].Maximal);
        }

        [Fact]
        public void ACitysNewRegionAndWeatherAreInTheGameAfterARefresh()
        {
            GameContext2 game = TestGame.Load();
            City city = game.Cities.Single(c => c.Id == 2);
            LoadContext region = game.Cities.Single(c => c.Id == 1).LocalRegion.Pointer;
            // Save sets the region and weather only from an address a change has set.
            Assert.False(ElementEquality.IsSameElement(LoadContext.Empty, (LoadContext)0));
            Assert.True(ElementEquality.IsSameElement(region, (LoadContext)0));

            StaticHolder039.Call(city, DefaultHolder120.Invoke(region, game));
            SharedInstanceHolder127.Call(city, game.Weathers.Single(w => w.Id == 1));
            GameObjectManager.WriteObject(city);

            City again = ((GameContext2)new GameDataStore().Load(new LoadOptions())).Cities.Single(c => c.Id == 2);
            Assert.Equal("Brennmark", again.LocalRegion.Name);
            Assert.Equal("Temperate Coastal", again.Weather.Name);
        }

        [Fact]
        public void AnAddedAffiliationIsANewRecordOfTheGame()
        {
            Affiliation template = TestGame.Load().Affiliations.Single(a => a.Id == 1);
            var affiliations = new ObservableList<Affiliation>();

            LoadContext address = affiliations.Add(template);

            Assert.NotEqual(template.Pointer, address);
            Assert.Equal("Affiliation", ContextProvider.Instance.Game.Read(address.Address).Kind);
            var added = (Affiliation)GameObjectManager.FindObjectByMemoryLocation(address, typeof(Affiliation));
            Assert.Same(added, affiliations.Single());
            Assert.Same(template.AffClub, added.AffClub);
            Assert.Equal(2, added.Id);
        }

        [Fact]
        public void AStadiumsStandsAndUpgradeTabsOpenOnItsOwnParts()
        {
            GameContext2 game = TestGame.Load();
            Stadium withParts = game.Stadiums.Single(s => s.Id == 1);
            Stadium without = game.Stadiums.Single(s => s.Id == 2);

            Assert.Equal(2, InstanceHolder1143.Get(withParts).Stands.Count);
            Assert.Equal(30000, SlotHolder50.Get(withParts).NewCapacity);
            Assert.Same(withParts, SlotHolder50.Get(withParts).Stadium);
            // The builder adds those tabs only for a stadium that has the parts.
            Assert.False(BaseObjectEquality.AreEqual(InstanceHolder1143.Get(without), StateSlot100.Owner));
            Assert.False(BaseObjectEquality.AreEqual(SlotHolder50.Get(without), StateSlot100.Owner));
        }

        [Fact]
        public void AClubTeamsLinksLeadToItsLeagueWhoseTabPageReadsThePrizeMoney()
        {
            GameContext2 game = TestGame.Load();
            TeamCompetitionInfo info = SharedInstanceHolder104.GetCompetitionInfo(game.Clubs.Single(c => c.Id == 1).Teams[0]);
            League league = Slot46.GetLeague(info);

            Assert.Equal("Korvenstad Athletic", InstanceHolder742.GetOpponent(info).Club.Name);
            // The league tab is tagged with the league; its page reads the league at the tag's address.
            Assert.Same(league, SharedSlot36.Invoke(game.AddressOf(league), game));
            Assert.Equal(new[] { 2000000, 1000000 }, StateSlot033.Apply(league).Select(item => item.Amount));
        }
    }
}
