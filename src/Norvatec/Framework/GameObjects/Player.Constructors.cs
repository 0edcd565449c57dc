using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class Player
    {
        public Player()
        {
        }

        /// <summary>A copy of the Player loaded at the address, written back through that address.</summary>
        public Player(LoadContext address, object source)
        {
            CopyLoaded(address, source);
        }
    }
}
