namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// A nation's league competition.
    /// </summary>
    public partial class League : Competition
    {
    }
}
