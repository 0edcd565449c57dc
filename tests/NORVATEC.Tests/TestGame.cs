using System;
using System.IO;
using App.Views;
using GameHost;
using Norvatec.Windows.Wpf.MiniNorvatec;

// The tests share the program's static state (the attached game, the loaded game, the managers).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace NORVATEC.Tests
{
    /// <summary>A copy of the stand-in game and the user folder in a temp folder, made once.</summary>
    internal static class TestGame
    {
        internal static readonly string Folder = Path.Combine(Path.GetTempPath(), "norvatec-tests-" + Guid.NewGuid().ToString("N"));
        internal static readonly string GameFile = Path.Combine(Folder, "game.xml");

        // The user's actions file: one preset that heals the injured player Brekke (id 4).
        private const string Actions = "<ActionsCenter><Presets><Preset Name=\"Heal Brekke\"><Actions>"
            + "<Action Name=\"RemoveInjury\" DestinationType=\"Player\" ObjectId=\"4\" /></Actions></Preset></Presets></ActionsCenter>";

        static TestGame()
        {
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GameProcess.DefaultFileName), GameFile);
            LanguageSettings.RoamingDir = Path.Combine(Folder, "user");
            Directory.CreateDirectory(LanguageSettings.RoamingDir);
            File.WriteAllText(Path.Combine(LanguageSettings.RoamingDir, "Actions.xml"), Actions);
        }

        /// <summary>Attaches afresh to the game in the file and loads it as MainWindow does.</summary>
        internal static GameContext2 Load(string file = null)
        {
            Environment.SetEnvironmentVariable(GameProcess.GameFileVariable, file ?? GameFile);
            ContextProvider.Instance.Detach();
            return (GameContext2)new GameDataStore().Load(new LoadOptions());
        }
    }
}
