namespace Norvatec.Framework.Managers
{
    /// <summary>A currency the editor shows money in: its code, its name and its rate.</summary>
    public partial class Currency
    {
        public string Code { get; set; }

        public string Name { get; set; }

        /// <summary>The rate at which an amount of the game's money converts to this currency.</summary>
        public double Rate { get; set; }
    }
}
