namespace Norvatec.Framework.GameObjects
{
    /// <summary>Reads a club's rating (its reputation).</summary>
    public static partial class ClubRating
    {
        public static int Invoke(object club)
        {
            return ((Club)club).Reputation;
        }
    }
}
