namespace App.Views
{
    internal sealed partial class MainWindow
    {
        /// <summary>
        /// The loaded game the window's pages read their objects from (LoadContext.GetObject takes
        /// it as the source).
        /// </summary>
        internal GameContext Adapter
        {
            get { return GameContext; }
        }
    }
}
