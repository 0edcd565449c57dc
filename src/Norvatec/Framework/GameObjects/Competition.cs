namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// A competition (league or cup), run by a nation or, with no nation, by a continent or the
    /// world.
    /// </summary>
    public partial class Competition : BaseObject
    {
        public string Name { get; set; }

        public Nation Nation { get; set; }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
