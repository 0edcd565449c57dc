namespace Norvatec.Framework.GameObjects
{
    /// <summary>How much a nation's players move to another nation.</summary>
    public partial class NationTransferPreference : BaseObject
    {
        /// <summary>Stands for "no preference".</summary>
        public static readonly NationTransferPreference Null = new NationTransferPreference();

        public Nation Nation { get; set; }

        public Nation Target { get; set; }

        /// <summary>The share of the nation's moving players that go to the target.</summary>
        public int Share { get; set; }

        public int Send { get; set; }

        public int Receive { get; set; }

        public int Keep { get; set; }
    }
}
