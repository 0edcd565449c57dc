/*
 * Both methods return stadium.Capacity unchanged, neither adjusting nor caching it; a null stadium
 * throws NullReferenceException.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>Reads a stadium's capacity.</summary>
    public static partial class StadiumCapacity
    {
        public static int Invoke(Stadium stadium)
        {
            return stadium.Capacity;
        }

        public static int GetCapacity(Stadium stadium)
        {
            return stadium.Capacity;
        }
    }
}
