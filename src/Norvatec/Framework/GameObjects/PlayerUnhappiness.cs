using System;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A reason a player is unhappy, and from when to when.</summary>
    public partial class PlayerUnhappiness
    {
        public UnhappinessType Type { get; set; }

        public UnhappinessType Kind
        {
            get { return this.Type; }
        }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }

    /// <summary>Reasons for unhappiness (values as the game stores them).</summary>
    public enum UnhappinessType : short
    {
    }
}
