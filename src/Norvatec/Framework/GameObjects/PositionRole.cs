namespace Norvatec.Framework.GameObjects
{
    /// <summary>A role that a player can fill in a position.</summary>
    public partial class PositionRole
    {
        /// <summary>The role's name.</summary>
        public string Role { get; set; }
    }
}
