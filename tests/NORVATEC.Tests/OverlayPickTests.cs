/*
 * Tests that check what the overlay and layout code reads and writes against the game loaded from
 * the test copy. The first test looks up attribute values by name on the object the game currently
 * shows. The second saves a layout for each object kind to its own file and reads it back. The
 * third saves an edited knowledge entry and finds it again in a fresh load. Each test calls
 * TestGame.Load, or deletes the layout files, before it starts, because all tests share the
 * attached game and the program's static state.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using App.Views;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.MiniNorvatec;
using Xunit;

namespace NORVATEC.Tests
{
    public class OverlayPickTests
    {
        [Fact]
        public void TheOverlayShowsTheValuesOfTheObjectTheGameShows()
        {
            TestGame.Load();
            var store = new GameDataStore();
            store.Load(new LoadOptions());

            // The object comes from the store that was just loaded, so the lookups below read the
            // values the game holds for the object it shows.
            object shown = store.GetCurrentScreenObject();
            Assert.Equal("Eklund", new AttrbiuteItem("LastName", AttributeObjectType.Player, true).ValueOf(shown));
            // A dotted name reaches into a nested member, and the result is compared as the string
            // "12" rather than a number.
            Assert.Equal("12", new AttrbiuteItem("Attributes.Finishing", AttributeObjectType.Player, true).ValueOf(shown));
            // An empty attribute name is expected to give an empty string, not an exception.
            Assert.Equal("", new AttrbiuteItem("", AttributeObjectType.Player, true).ValueOf(shown));
        }

        [Fact]
        public void EachKindsLayoutIsSavedToItsOwnFileAndLoadedAgain()
        {
            // The files for all three kinds are deleted first so that reading the Coach file,
            // which is never written, starts from nothing and must give an empty list.
            foreach (AttributeObjectType kind in new[] { AttributeObjectType.Player, AttributeObjectType.Coach, AttributeObjectType.Club })
                File.Delete(LayoutFile.PathOf(LayoutFile.FileName(kind)));
            LayoutFile.Write(LayoutFile.FileName(AttributeObjectType.Player), new List<ItemPosition>
            {
                new ItemPosition { Row = 1, Column = 2, AttributeInfo = new AttrbiuteItem("Attributes.Pace", AttributeObjectType.Player, true) }
            });
            // The second club entry has no AttributeInfo, so the round trip must keep an empty
            // slot in its place.
            LayoutFile.Write(LayoutFile.FileName(AttributeObjectType.Club), new List<ItemPosition>
            {
                new ItemPosition { Row = 0, Column = 0, AttributeInfo = new AttrbiuteItem("Reputation", AttributeObjectType.Club, false) },
                new ItemPosition { Row = 0, Column = 1 }
            });

            ItemPosition player = LayoutFile.Read(LayoutFile.FileName(AttributeObjectType.Player)).Single();
            Assert.Equal(new[] { 1, 2 }, new[] { player.Row, player.Column });
            Assert.Equal("Attributes.Pace", player.AttributeInfo.AttributeName);
            Assert.True(player.AttributeInfo.ReadOnly);
            List<ItemPosition> club = LayoutFile.Read(LayoutFile.FileName(AttributeObjectType.Club));
            // The empty slot comes back as an item whose AttributeInfo is null, so the
            // null-conditional yields null and the list keeps both positions in order.
            Assert.Equal(new[] { "Reputation", null }, club.Select(p => p.AttributeInfo?.AttributeName));
            Assert.Equal(AttributeObjectType.Club, club[0].AttributeInfo.DestinationType);
            Assert.Empty(LayoutFile.Read(LayoutFile.FileName(AttributeObjectType.Coach)));
            // Gamer shares the file name checked here, so the Gamer kind has no separate layout
            // file.
            Assert.Equal("staff.xml", LayoutFile.FileName(AttributeObjectType.Gamer));
        }

        [Fact]
        public void AKnowledgeEntrySavedFromTheKnowledgePageIsWrittenIntoTheGame()
        {
            GameContext2 game = TestGame.Load();
            Staff staff = game.Staffs.Single(s => s.Id == 3);
            Knowledge entry = staff.Knowledges[1];
            entry.Level = 19;
            entry.Nation = game.Nations.Single(n => n.Id == 2);

            // The test expects Save to return 2 for this entry. The fresh GameDataStore load that
            // follows reads the game again, so the level and nation it finds are the written
            // values, not the edited objects still held in memory.
            Assert.Equal(2, staff.Knowledges.Save(entry));
            GameContext2 again = (GameContext2)new GameDataStore().Load(new LoadOptions());
            Knowledge read = again.Staffs.Single(s => s.Id == 3).Knowledges[1];
            Assert.Equal(19, read.Level);
            Assert.Equal("Ostmere", read.Nation.Name);
        }
    }
}
