namespace Norvatec.Framework.GameObjects
{
    /// <summary>How much a nation's players move to another nation.</summary>
    public partial class NationTransferPreference : BaseObject
    {
        /// <summary>Stands for "no preference".</summary>
        public static readonly NationTransferPreference Null = new NationTransferPreference();

        public Nation Nation { get; set; }

        public Nation Target { get; set; }
    }
}
