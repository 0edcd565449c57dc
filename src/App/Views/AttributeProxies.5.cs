using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>Stat slot 18, ApplyFitnessRating's reader (Staff.FitnessRating).</summary>
    internal sealed class Holder0962
    {
        /// <summary>
        /// Get, Apply and Invoke return the same value. The byte cast limits it to 0 to 255.
        /// </summary>
        internal static byte Get(Staff a0)
        {
            return (byte)a0.FitnessRating;
        }

        internal static byte Apply(Staff a0)
        {
            return (byte)a0.FitnessRating;
        }

        internal static byte Invoke(Staff a0)
        {
            return (byte)a0.FitnessRating;
        }
    }
}
