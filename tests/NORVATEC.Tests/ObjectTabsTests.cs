/*
 * Tests for edits made on object tabs: a nation's kit colour, its work permit rules and a club
 * affiliation. Each edit is written to the game and then checked by reading it back, either
 * through a new GameDataStore or straight from game memory.
 */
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

            // The colour is given as three byte components, and the read-back compares the same
            // three values, so they must survive being written to the game as a number.
            kit.Background = HsvColor.FromComponents(200, 16, 46);
            // Writing the kit object alone, without the nation, is enough to store the colour.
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
            // CopyObject adds a copy of the rule to the list, so the added rule starts with
            // Minimal 7 too, which is why both read back as 7.
            WorkPermitRule added = nation.WorkPermitConfiguration.WorkPermitRules.CopyObject(rule);
            added.Maximal = 9;
            GameObjectManager.WriteObject(added);
            // The edited rule, the added rule and then the nation are each written, and the
            // read-back expects both the new Minimal and the second rule.
            GameObjectManager.WriteObject(nation);

            Nation again = ((GameContext2)new GameDataStore().Load(new LoadOptions())).Nations.Single(n => n.Id == 1);
            Assert.Equal(new[] { 7, 7 }, again.WorkPermitConfiguration.WorkPermitRules.Select(r => (int)r.Minimal));
            Assert.Equal(9, again.WorkPermitConfiguration.WorkPermitRules[1].Maximal);
        }

        [Fact]
        public void AnAddedAffiliationIsANewRecordOfTheGame()
        {
            Affiliation template = TestGame.Load().Affiliations.Single(a => a.Id == 1);
            var affiliations = new ObservableList<Affiliation>();

            // The returned LoadContext is a new address and not the template's pointer, and the
            // game holds a record of kind Affiliation there.
            LoadContext address = affiliations.Add(template);

            Assert.NotEqual(template.Pointer, address);
            Assert.Equal("Affiliation", ContextProvider.Instance.Game.Read(address.Address).Kind);
            var added = (Affiliation)GameObjectManager.FindObjectByMemoryLocation(address, typeof(Affiliation));
            Assert.Same(added, affiliations.Single());
            // The added affiliation shares the template's club object rather than a copy of it,
            // and takes the next id, 2.
            Assert.Same(template.AffClub, added.AffClub);
            Assert.Equal(2, added.Id);
        }
    }
}
