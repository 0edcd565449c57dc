namespace Norvatec.Framework.GameObjects
{
    /// <summary>Reads the level a club plays at (its division).</summary>
    public static partial class TeamLevel
    {
        public static int Invoke(Club club)
        {
            return club.Division;
        }
    }
}
