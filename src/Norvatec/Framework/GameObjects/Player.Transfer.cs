namespace Norvatec.Framework.GameObjects
{
    public partial class Player
    {
        /// <summary>
        /// The player's transfer part (TransferViewModel, MainWindow's transfer tab): its Info is the
        /// agreed transfer the game links to him; without one the part is inactive and Info is null.
        /// </summary>
        public Transfer Transfer { get; set; } = new Transfer();
    }
}
