using System.Windows.Controls;

namespace App.Views
{
    internal sealed class IntComparer
    {
        /// <summary>
        /// Both methods return the item count, not a comparison result.
        /// </summary>
        internal static int Call(ItemCollection a0)
        {
            return a0.Count;
        }

        internal static int CountOf(ItemCollection a0)
        {
            return a0.Count;
        }
    }
}
