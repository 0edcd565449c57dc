namespace Norvatec.Framework.GameObjects
{
    public partial class Player
    {
        /// <summary>The player's transfer (TransferViewModel, MainWindow's transfer tab); null when none.</summary>
        public Transfer Transfer { get; set; }
    }
}
