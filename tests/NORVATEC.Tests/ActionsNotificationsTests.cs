/*
 * Tests for the actions center and notifications, run against the attached game. Each test loads
 * the game with TestGame.Load, acts through the program's managers, then checks the effect by
 * reading the game's records by address. Read returns a copy of the record, so each assertion sees
 * what was last written to memory and not a cached object. Presets and actions are checked after
 * the actions file is read again. Conditions are checked against values the game changed, which a
 * store refresh picks up. A subscription is round-tripped through XmlSerializer.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using App.Views;
using Norvatec.Framework.ActionsCenter;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.MiniNorvatec;
using Norvatec.Windows.Wpf.Pages.NotificationManager;
using Xunit;

namespace NORVATEC.Tests
{
    public class ActionsNotificationsTests
    {
        [Fact]
        public void APresetKeptInTheActionsFileIsPerformedOnStaffAndClubsAfterARestart()
        {
            TestGame.Load();
            var preset = new ActionPreset { Name = "Calm Athletic" };
            // The two actions have different destination types, so performing the preset must send
            // each to its own kind of object; the two game reads after ExecutePreset check one
            // effect of each.
            preset.Actions.Add(new FMAction { Name = "Sour the bench", Type = "DestroyPlayer", DestinationType = DestinationType.STAFF, ObjectId = 2 });
            preset.Actions.Add(new FMAction { Name = "Heal the squad", Type = "RemoveInjury", DestinationType = DestinationType.CLUB, ObjectId = 1 });
            ActionManager.SavePreset(preset);

            // A new run of the program reads the actions file again.
            typeof(ActionManager).GetField("document", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Assert.True(ActionManager.availablePresets.ContainsKey("Calm Athletic"));
            // The club action is expected under the empty-string key of the map
            // GetActionsForDestinationType returns.
            Assert.Contains("Heal the squad", ActionManager.GetActionsForDestinationType(DestinationType.CLUB)[""]);

            // ExecutePreset returns text naming the actions it performed. The reads that follow
            // check that the effects reached the game's memory and not only the loaded objects.
            Assert.Contains("Sour the bench", ActionManager.ExecutePreset("Calm Athletic"));
            Assert.Equal("0", ContextProvider.Instance.Game.Read(0x3001)["Morale"]);
            Assert.Equal("false", ContextProvider.Instance.Game.Read(0x2003)["IsInjured"]);
        }

        [Fact]
        public void AMenuActionActsOnThePickedObjectAsItsKindAllows()
        {
            GameContext2 game = TestGame.Load();
            // No ObjectId is set here, so the action can only act on the object passed to
            // PerformAction.
            ActionManager.AddAction(new FMAction { Name = "Lift", Type = "Inspire", DestinationType = DestinationType.StaffPositionStaffsHash });
            Staff staff = game.Staff.Single(s => s.Id == 2);

            // A staff member cannot be inspired; a nation's players can.
            Assert.False(ActionManager.PerformAction("Lift", staff));
            Assert.True(ActionManager.PerformAction("Lift", game.Nations.Single(n => n.Id == 2)));
            // Read's indexer returns null for a field the record lacks. So 0x2009 gaining
            // IsInspired while 0x2000 has no such field shows the inspire reached only the
            // nation's players.
            Assert.Equal("true", ContextProvider.Instance.Game.Read(0x2009)["IsInspired"]);
            Assert.Null(ContextProvider.Instance.Game.Read(0x2000)["IsInspired"]);
            // An unknown action name gives false rather than an exception.
            Assert.False(ActionManager.PerformAction("No such action", staff));
        }

        [Fact]
        public void AConditionFiresOnAValueTheGameChangedAfterARefreshAndNotOnAnUnchangedOne()
        {
            // The store is created before TestGame.Load and the player is loaded through it, so
            // store.Refresh below updates the very objects these conditions watch.
            var store = new GameDataStore();
            TestGame.Load();
            Player player = store.Load(new LoadOptions()).Players.Single(p => p.Id == 1);
            var changed = new ConditionSet(SubscrivedEventType.Player);
            Assert.True(changed.Watch(player, "Morale", ValueChangeType.HasChanged, AttributeTriggerKind.And, ""));
            var unchanged = new ConditionSet(SubscrivedEventType.Player);
            Assert.True(unchanged.Watch(player, "Attributes.Pace", ValueChangeType.HasChanged, AttributeTriggerKind.And, ""));
            // Before any change there is nothing to report, so NextOccurrence returns null.
            Assert.Null(changed.NextOccurrence());

            // The value is written straight into game memory, so the loaded player does not see it
            // until Refresh reads the game again.
            ContextProvider.Instance.Game.Write(0x2000, "Morale", "9");
            store.Refresh(true);

            Assert.NotNull(changed.NextOccurrence());
            // Attributes.Pace was not written, so its HasChanged condition stays silent after the
            // same refresh.
            Assert.Null(unchanged.NextOccurrence());
        }

        [Fact]
        public void ASavedSubscriptionIsReadBackWithItsConditions()
        {
            Player player = TestGame.Load().Players.Single(p => p.Id == 3);
            var subscription = new ConditionSet(SubscrivedEventType.Player);
            subscription.Watch(player, "Morale", ValueChangeType.Equal, AttributeTriggerKind.And, "20");
            // The same serializer instance, with its namespace, is used for both Serialize and
            // Deserialize, so both sides agree on the XML namespace.
            var serializer = new XmlSerializer(typeof(List<ScheduledNotification>), "http://schemas.vendor.example/V200906/VendorConfiguration.xsd");
            var file = new StringWriter();
            serializer.Serialize(file, new List<ScheduledNotification> { subscription });

            // The list is typed by the base class ScheduledNotification, so the cast back to
            // ConditionSet checks that the derived type survives serialization.
            var read = (ConditionSet)((List<ScheduledNotification>)serializer.Deserialize(new StringReader(file.ToString()))).Single();

            Assert.Equal(SubscrivedEventType.Player, read.EventType);
            Assert.Equal("20", read.Properties.Single().DesiredValue);
            // DesiredValue comes back as the string given to Watch. InitialValue 15 is the Morale
            // held when Watch was called, and it is kept through the round trip.
            Assert.Equal(15, read.Properties.Single().InitialValue);
        }

        [Fact]
        public void ANoticeNamesTheObjectTheValueAndTheConditionThatFired()
        {
            Player player = TestGame.Load().Players.Single(p => p.Id == 1);
            var subscription = new ConditionSet(SubscrivedEventType.Player);
            subscription.Watch(player, "Morale", ValueChangeType.Equal, AttributeTriggerKind.And, "9");
            // Only the loaded object's property is set, with nothing written to the game, and this
            // is enough for the Equal condition to fire.
            player.Morale = 9;

            EntryType notice = subscription.NextOccurrence();
            NotificationManager2.GetInstance().Notifications.Add(notice);
            NotificationManager2.GetInstance().RequestSave();

            // The text gives the object's name, then the field and its current value, then the
            // change type and desired value in parentheses.
            Assert.Equal("Tomas Eklund: Morale 9 (Equal 9)", notice.Text);
            // After RequestSave, the notice text is expected as a line of Notifications.txt in the
            // user folder.
            Assert.Contains(notice.Text, File.ReadAllLines(Norvatec.Framework.Managers.UserFolder.GetFile("Notifications.txt")));
        }
    }
}
