namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// A nation's representative side (senior, under-21, ...).
    /// </summary>
    public partial class NationalTeam : Team
    {
    }
}
