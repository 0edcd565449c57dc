using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class Team
    {
        public Team()
        {
        }

        /// <summary>A copy of the Team loaded at the address, written back through that address.</summary>
        public Team(LoadContext address, object source)
        {
            CopyLoaded(address, source);
        }
    }
}
