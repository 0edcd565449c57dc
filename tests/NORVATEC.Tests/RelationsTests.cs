/*
 * A round trip for an agent's relation: the agent at 0x3200 is read, the level of the first
 * relation is changed and written, and a fresh load of the same agent must show the new level.
 */
using System.Linq;
using App.Views;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.MiniNorvatec;
using Xunit;

namespace NORVATEC.Tests
{
    public class RelationsTests
    {
        [Fact]
        public void AnAgentsRelationLevelIsWrittenIntoTheGameAndReadAgain()
        {
            Agent agent = new LoadContext(0x3200).GetObject<Agent>(TestGame.Load());
            // The order of the names is asserted, so Relations[0] below is the relation with Oskar
            // Tennmark.
            Assert.Equal(new[] { "Oskar Tennmark", "Viktor Ostrander" }, agent.Relations.Select(r => r.Person.Name));

            Relation relation = agent.Relations[0];
            relation.Level = 4;
            // The test expects WriteObject to return 1 for this single relation.
            Assert.Equal(1, GameObjectManager.WriteObject(relation));

            GameContext2 again = (GameContext2)new GameDataStore().Load(new LoadOptions());
            Assert.Equal(4, new LoadContext(0x3200).GetObject<Agent>(again).Relations[0].Level);
        }
    }
}
