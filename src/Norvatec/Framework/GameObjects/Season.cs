namespace Norvatec.Framework.GameObjects
{
    /// <summary>One season of a climate.</summary>
    public partial class Season : BaseObject
    {
        public int MinTemperature { get; set; }

        public int AverageTemperature { get; set; }

        public int MaxTemperature { get; set; }

        /// <summary>The chances (percent) of each weather on a match day of the season.</summary>
        public int SunChance { get; set; }

        public int CloudChance { get; set; }

        public int RainChance { get; set; }

        public int SnowChance { get; set; }

        public int FogChance { get; set; }
    }
}
