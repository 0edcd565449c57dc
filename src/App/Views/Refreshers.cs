using System.Windows;

namespace App.Views
{
    internal sealed class ImageRefresher
    {
        /// <summary>
        /// A frozen object can no longer be changed; Freeze throws InvalidOperationException when
        /// CanFreeze is false.
        /// </summary>
        internal static void Invoke(Freezable value) { value.Freeze(); }
    }
}
