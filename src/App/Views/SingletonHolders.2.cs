using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace App.Views
{

    /// <summary>
    /// Two one-line accessors: one reads the build part of a Version, the other sets a window's
    /// title.
    /// </summary>
    internal sealed class SingletonHolder045
    {
        /// <summary>
        /// Version.Build is -1 when the version was made from only major and minor parts, for
        /// example new Version(1, 2).
        /// </summary>
        internal static int Build(Version version) { return version.Build; }
    }

    internal sealed class SingletonHolder23
    {
        internal static void SetTitle(Window window, string title) { window.Title = title; }
    }
}
