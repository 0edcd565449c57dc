using System.IO;
using System.Linq;
using App.Views;
using GameHost;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using Xunit;

namespace NORVATEC.Tests
{
    public class StaffTabTests
    {
        [Fact]
        public void AChangeOfTeamBacksUpTheLoadedSaveIntoTheSettingsFolderThenMovesThePlayer()
        {
            GameContext2 game = TestGame.Load();
            string folder = Path.Combine(TestGame.Folder, "team-backups");
            BackupManager backups = BackupManager.Instance;
            backups.Config.Enabled = true;
            backups.Config.CustomSaveGamesPath = folder;
            Player loaded = game.Players.Single(p => p.Id == 1);

            // As the team page saves: the change noted, the save backed up, then the move made on
            // its copy of the player.
            backups.AddTasksChange(typeof(PlayerStaff), loaded.UID, "Korvenstad Athletic", null);
            GeneralManager general = GeneralManager.GetInstance();
            backups.SaveBackup(general.CurrentSaveDirectory, general.CurrentSaveName);
            new BackupPayload(new Player(loaded.Pointer, game), game.Teams.Single(t => t.Id == 2)).CreateChangeTeam();

            var backup = backups.Config.Backups.Last();
            Assert.Equal(TestGame.GameFile, backup.SourcePath);
            Assert.Equal(folder, Path.GetDirectoryName(backup.FilePath));
            Assert.Equal(File.ReadAllText(TestGame.GameFile), File.ReadAllText(backup.FilePath));
            Assert.Contains("Korvenstad Athletic", backup.Changes);
            Assert.Equal(GameProcess.FormatAddress(0x701), ContextProvider.Instance.Game.Read(0x2000)["CurrentTeam"]);

            // The main window then writes the tab's record (the loaded player): the move stays.
            GameObjectManager.WriteObject(loaded);
            Assert.Equal(GameProcess.FormatAddress(0x701), ContextProvider.Instance.Game.Read(0x2000)["CurrentTeam"]);
        }
    }
}
