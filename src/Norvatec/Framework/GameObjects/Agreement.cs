namespace Norvatec.Framework.GameObjects
{
    /// <summary>An agreement between nations (for example on the movement of players).</summary>
    public partial class Agreement : BaseObject
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
