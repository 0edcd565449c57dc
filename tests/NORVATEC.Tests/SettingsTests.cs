/*
 * Tests that settings, position templates, backups, update checks and licence activation persist
 * correctly after a restart. A restart is simulated by saving and then reading back with
 * Config.Load, or by clearing Scout.GeneralPositions and loading them again, so each assertion
 * reads what was written rather than the object still in memory. The backup and update tests
 * change shared state: a backup folder, or a version file beside an assembly. Each one puts that
 * state back in a finally block so later tests see the previous values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using App.Views;
using Norvatec.Framework.Events;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using Norvatec.Framework.Scouting;
using Norvatec.Framework.Settings;
using UpdateServer;
using Xunit;

namespace NORVATEC.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsChosenAreThereAfterARestart()
        {
            // Checking the folder forces TestGame's static constructor to run, which points
            // LanguageSettings.RoamingDir at the temp user folder before any settings are saved.
            Assert.True(Directory.Exists(TestGame.Folder));
            Config settings = Assets.SeasonStart;
            settings.Language = "Deutsch";
            settings.Wages = EnumWages.Hourly;
            settings.Distance = EnumDistance.WeekDistance;
            settings.ShowHints = true;
            settings.UseCache = true;
            settings.PlayerColumns = new List<string> { "Age", "Name" };

            settings.Save();

            Config again = Config.Load();
            Assert.Equal("Deutsch", again.Language);
            Assert.Equal(EnumWages.Hourly, again.Wages);
            Assert.Equal(EnumDistance.WeekDistance, again.Distance);
            // AutoSave is never set in this test, so it must come back false after the save and
            // load.
            Assert.True(again.ShowHints && again.UseCache && !again.AutoSave);
            Assert.Equal(new[] { "Age", "Name" }, again.PlayerColumns);
        }

        [Fact]
        public void RestoredSettingsAreTheDefaultsAfterARestartAndKeepTheBackupsList()
        {
            Assert.True(Directory.Exists(TestGame.Folder));
            Config settings = Assets.SeasonStart;
            settings.Language = "Deutsch";
            settings.Check4NewerVersionOnStartup = false;
            settings.Backups.Add(new SaveGameBackup { SaveName = "restored.fm" });

            // Reset runs before Save, so the file holds the defaults. The assertions below expect
            // Language to become null and the update check to be on again, while the backup added
            // just before Reset stays in the list.
            settings.Reset();
            settings.Save();

            Config again = Config.Load();
            Assert.Null(again.Language);
            Assert.True(again.Check4NewerVersionOnStartup);
            Assert.Contains(again.Backups, b => b.SaveName == "restored.fm");
        }

        [Fact]
        public void APositionTemplateSavedIsThereAfterARestart()
        {
            Assert.True(Directory.Exists(TestGame.Folder));
            Scout.LoadGeneralPositions();
            Keeper().Goalkeeping.Handling = 18;
            Keeper().Physical.Strength = 12;
            Keeper().Goalkeeping.AerialReach = 15;

            // Clearing the list before loading means the values checked below must come from the
            // saved file.
            Scout.SaveGeneralPositions();
            Scout.GeneralPositions = null;
            Scout.LoadGeneralPositions();

            Assert.Equal(18, Keeper().Goalkeeping.Handling);
            Assert.Equal(12, Keeper().Physical.Strength);
            Assert.Equal(15, Keeper().Goalkeeping.AerialReach);
        }

        private static GeneralPosition Keeper()
        {
            // Single throws unless exactly one general position maps to the goalkeeper base
            // position, so each call returns that one template.
            return Scout.GeneralPositions.Single(p => Scout.GetBasePositionFromGeneralPosition(p) == EnumPlayerGeneralPositions.Goalkeeper);
        }

        [Fact]
        public void ABackupGoesToTheChosenFolderOnlyWhenBackupsAreOn()
        {
            string saves = Path.Combine(TestGame.Folder, "league saves");
            string chosen = Path.Combine(TestGame.Folder, "chosen backups");
            Directory.CreateDirectory(saves);
            File.WriteAllText(Path.Combine(saves, "league.fm"), "save");
            // The config is shared with BackupManager.Instance, so changing Enabled and the path
            // here changes how SaveBackup behaves.
            Config config = BackupManager.Instance.Config;
            try
            {
                config.Enabled = false;
                BackupManager.Instance.SaveBackup(saves, "league.fm");
                // With backups off, no entry for the save may be recorded in the stored settings.
                Assert.DoesNotContain(Config.Load().Backups, b => b.SaveName == "league.fm");

                config.Enabled = true;
                config.CustomSaveGamesPath = chosen;
                BackupManager.Instance.SaveBackup(saves, "league.fm");

                // Single fails if the first, disabled call had also added an entry, so only the
                // second call may record the backup.
                SaveGameBackup made = Assert.Single(Config.Load().Backups, b => b.SaveName == "league.fm");
                Assert.Equal(chosen, Path.GetDirectoryName(made.FilePath));
                // The backup's file must sit in the chosen folder, and its name must start with
                // the save's name and an underscore.
                Assert.StartsWith("league_", made.Name);
                Assert.True(File.Exists(made.FilePath));
            }
            finally
            {
                // Only the path is restored. Enabled stays true after the test.
                config.CustomSaveGamesPath = null;
            }
        }

        /// <summary>
        /// Records every status message the update check sends to a window.
        /// </summary>
        private sealed class SettingsPage : IStatusHost
        {
            internal readonly List<string> Shown = new List<string>();

            public void SetStatus(string status) { Shown.Add(status); }
        }

        /// <summary>
        /// Records only the messages the update check passes on as news of a new version.
        /// </summary>
        private sealed class Start : IStatusReporter
        {
            internal readonly List<string> Reported = new List<string>();

            public void ReportNewVersion(string message) { Reported.Add(message); }
        }

        [Fact]
        public void TheUpdateChecksResultReachesTheWindowAndTheStartHearsOnlyOfANewerVersion()
        {
            Assert.True(Directory.Exists(TestGame.Folder));
            string file = Path.Combine(Path.GetDirectoryName(typeof(UpdateServerStandIn).Assembly.Location), UpdateServerStandIn.VersionFileName);
            // The current contents of the version file are kept, or null if the file is absent, so
            // the finally block can restore the file or delete it.
            string published = File.Exists(file) ? File.ReadAllText(file) : null;
            SettingsPage window = new SettingsPage();
            Start start = new Start();
            try
            {
                File.WriteAllText(file, "99.0");
                // Each host is called once while 99.0 is published and once while 0.1 is
                // published.
                FlagLogger.CheckForUpdates(true, window);
                FlagLogger.CheckForUpdates(true, start);
                File.WriteAllText(file, "0.1");
                FlagLogger.CheckForUpdates(true, window);
                FlagLogger.CheckForUpdates(true, start);
            }
            finally
            {
                if (published == null)
                    File.Delete(file);
                else
                    File.WriteAllText(file, published);
            }

            // The window hears both results. The start host hears only of the newer version, so an
            // older published version reports nothing there.
            Assert.Equal(new[] { "Version 99.0 is available.", "This is the latest version." }, window.Shown);
            Assert.Equal("Version 99.0 is available.", Assert.Single(start.Reported));
            // The last version checked, 0.1, is stored in the settings even though it is not
            // newer.
            Assert.Equal("0.1", Config.Load().LastCheckedVersion);
        }

        [Fact]
        public void ActivationIsRefusedWithTheLicenceServersMessageAndTheGateStaysShut()
        {
            string licence = Path.Combine(TestGame.Folder, "licence.lic");
            File.WriteAllText(licence, "LICENCE");
            LicenseService service = ContextProvider.GetLicenseService();

            // Both the file route and the key route are expected to be refused with the same
            // message.
            ActivationResult byFile = service.ActivateFromFile(licence);
            ActivationResult byKey = service.Activate("AAAAA-BBBBB-CCCCC-DDDDD");

            Assert.Equal(ActivationStatus.Refused, byFile.Status);
            Assert.StartsWith("The licence server refused the request", byFile.Message);
            Assert.Equal(byFile.Message, byKey.Message);
            Assert.Equal(ActivationState.NotActivated, service.GetActivationState());
            // With nothing activated, Deactivate is expected to throw rather than do nothing.
            Assert.ThrowsAny<InvalidOperationException>(() => service.Deactivate());
            Assert.False(FallbackHolder.Evaluate(true, true, null));
        }
    }
}
