using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Norvatec.Framework.GameObjects;

namespace App.Views
{

    /// <summary>The club as an object (the readers beside it cast it back to Club).</summary>
    internal sealed class ClubToObject
    {
        internal static object Get(Club club) { return club; }

        internal static object Invoke(Club club) { return club; }
    }
}
