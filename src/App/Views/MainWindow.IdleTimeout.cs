namespace App.Views
{
    internal sealed partial class MainWindow
    {
        /// <summary>The idle time (milliseconds) after which the data-update worker stops: the settings' value.</summary>
        internal int IdleTimeout
        {
            get { return Assets.SeasonStart.IdleTimeout; }
        }
    }
}
