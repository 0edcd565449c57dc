using Norvatec.Framework.GameObjects;

namespace Norvatec
{
    /// <summary>The source a page's objects are read from, by the page's track id.</summary>
    public static class HashRetriever
    {
        /// <summary>Every page reads from the one loaded game, whatever its track.</summary>
        public static object Retrieve(int trackId)
        {
            return Context.CurrentGame;
        }
    }
}
