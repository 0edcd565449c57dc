namespace Norvatec.Framework.Managers
{
    /// <summary>
    /// The save game being edited: its folder and file name, set when a game is attached.
    /// </summary>
    public sealed partial class GeneralManager
    {
        private static readonly GeneralManager instance = new GeneralManager();

        public static GeneralManager GetInstance()
        {
            return instance;
        }

        public string CurrentSaveDirectory { get; set; }

        public string CurrentSaveName { get; set; }
    }
}
