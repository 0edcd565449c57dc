using System.Collections.Generic;
using System.Linq;
using App.Views;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A team formation: its places on the pitch, each with the position played there.</summary>
    public partial class Formation
    {
        /// <summary>The formation's places: each place's address with the position played there.</summary>
        public List<KeyValuePair<LoadContext, short>> Positions { get; } = new List<KeyValuePair<LoadContext, short>>();

        /// <summary>The position played at the place given.</summary>
        public EnumPlayerPositions GetPositionCountFromFormation(LoadContext place)
        {
            return (EnumPlayerPositions)this.Positions.First(p => p.Key == place).Value;
        }
    }
}
