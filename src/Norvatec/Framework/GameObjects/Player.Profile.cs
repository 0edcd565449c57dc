namespace Norvatec.Framework.GameObjects
{
    public partial class Player
    {
        /// <summary>The fields the mini player card shows beside the name and id.</summary>
        public string Look { get; set; }

        public string Appearance { get; set; }

        public string Hexid { get; set; }

        public string Description { get; set; }

        public string Status { get; set; }

        public int Level { get; set; }
    }
}
