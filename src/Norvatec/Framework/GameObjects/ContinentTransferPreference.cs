namespace Norvatec.Framework.GameObjects
{
    /// <summary>How much a nation's players move to a continent.</summary>
    public partial class ContinentTransferPreference : BaseObject
    {
        public Continent Continent { get; set; }
    }
}
