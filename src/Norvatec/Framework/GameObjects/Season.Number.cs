namespace Norvatec.Framework.GameObjects
{
    public partial class Season
    {
        /// <summary>The season's number within its climate: the weather tab's header and the page's mode.</summary>
        public int Number { get; set; }
    }
}
