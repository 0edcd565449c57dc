namespace Norvatec.Framework.GameObjects
{
    /// <summary>How much a nation's players move to a continent.</summary>
    public partial class ContinentTransferPreference : BaseObject
    {
        public Continent Continent { get; set; }

        /// <summary>The share of the nation's moving players that go to the continent.</summary>
        public int Share { get; set; }

        public int Send { get; set; }

        public int Receive { get; set; }
    }
}
