namespace Norvatec.Framework.GameObjects
{
    /// <summary>A staff member's knowledge of a nation's football.</summary>
    public partial class Knowledge
    {
        public Nation Nation { get; set; }

        public byte Level { get; set; }
    }
}
