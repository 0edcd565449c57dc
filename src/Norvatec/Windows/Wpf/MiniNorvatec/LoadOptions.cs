namespace Norvatec.Windows.Wpf.MiniNorvatec
{
    /// <summary>What a data store does when it loads the game.</summary>
    public sealed class LoadOptions
    {
        /// <summary>Look for the running game again even when one is already attached.</summary>
        public bool Reattach { get; set; }

        /// <summary>Read the game's objects; when false only the game's version, type and date are read.</summary>
        public bool LoadObjects { get; set; } = true;
    }
}
