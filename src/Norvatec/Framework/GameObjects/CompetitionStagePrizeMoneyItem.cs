namespace Norvatec.Framework.GameObjects
{
    /// <summary>The prize money a competition pays for reaching one of its stages.</summary>
    public partial class CompetitionStagePrizeMoneyItem : BaseObject
    {
        public string Stage { get; set; }

        public int Amount { get; set; }
    }
}
