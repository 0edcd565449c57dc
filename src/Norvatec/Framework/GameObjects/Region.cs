namespace Norvatec.Framework.GameObjects
{
    /// <summary>A region of the world (where a player may be treated, for example).</summary>
    public partial class Region : BaseObject
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
