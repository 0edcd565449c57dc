using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class PlayerStaff
    {
        public PlayerStaff()
        {
        }

        /// <summary>A copy of the PlayerStaff loaded at the address, written back through that address.</summary>
        public PlayerStaff(LoadContext address, object source)
        {
            CopyLoaded(address, source);
        }
    }
}
