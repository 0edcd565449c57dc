namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// The club, city and stadium currently open for editing, shared by the stadium pages.
    /// </summary>
    public static partial class Globals
    {
        public static AbstractClub Club { get; set; }

        public static City Location { get; set; }

        public static Stadium Stadium { get; set; }
    }
}
