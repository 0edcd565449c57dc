namespace Norvatec.Framework.GameObjects
{
    /// <summary>A person's reputation at home, in the world and in his competition.</summary>
    public partial class PersonReputation
    {
        public int Competition { get; set; }

        public int Home { get; set; }

        public int World { get; set; }
    }
}
