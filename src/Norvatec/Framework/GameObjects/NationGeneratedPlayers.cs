namespace Norvatec.Framework.GameObjects
{
    /// <summary>The settings a nation uses when the game generates its new players.</summary>
    public partial class NationGeneratedPlayers : BaseObject
    {
    }
}
