/*
 * Casts an object to a WPF Rectangle; other types throw InvalidCastException.
 */
using System.Windows.Shapes;

namespace App.Views
{
    internal sealed class RectangleCast2
    {
        internal static Rectangle ToRectangle(object a0)
        {
            return (Rectangle)a0;
        }
    }
}
