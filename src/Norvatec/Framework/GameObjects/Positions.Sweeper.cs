namespace Norvatec.Framework.GameObjects
{
    public partial class Positions
    {
        /// <summary>The sweeper rating (Commands.SwCount / Role.SwCount).</summary>
        public int SW { get; set; }
    }
}
