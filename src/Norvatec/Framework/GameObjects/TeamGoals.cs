namespace Norvatec.Framework.GameObjects
{
    /// <summary>Reads the goals a club has scored.</summary>
    public static partial class TeamGoals
    {
        public static int Invoke(Club club)
        {
            return club.Scored;
        }
    }
}
