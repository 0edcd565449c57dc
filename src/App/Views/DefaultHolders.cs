using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;

namespace App.Views
{
    internal sealed class DefaultHolder04
    {
        /// <summary>
        /// Null entries become empty text, and a null separator joins the values with nothing
        /// between them.
        /// </summary>
        internal static string Call(string separator, IEnumerable<string> values) { return string.Join(separator, values); }
    }

    internal sealed class DefaultHolder06
    {
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }

        /// <summary>
        /// Returns the Type for the handle, like the other two methods, and creates no instance.
        /// </summary>
        internal static Type CreateInstance(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }

        internal static Type Call(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
    }

    internal sealed class DefaultHolder33
    {
        /// <summary>
        /// Each call builds a new object; a name the system does not know throws
        /// CultureNotFoundException.
        /// </summary>
        internal static CultureInfo Call(string name) { return new CultureInfo(name); }

        internal static CultureInfo Get(string name) { return new CultureInfo(name); }

        internal static CultureInfo Execute(string name) { return new CultureInfo(name); }

        internal static CultureInfo GetCulture(string name) { return new CultureInfo(name); }
    }

    internal sealed class DefaultHolder78
    {
        internal static WindowState StateOf(Window window) { return window.WindowState; }
    }
}
