using System;
using System.Globalization;

namespace App.Views
{
    /// <summary>A value as a double (to see whether its whole-number conversion kept it).</summary>
    internal sealed class c8662c64a11d7f46a2ddb9e94f97fb245
    {
        internal static double c7b3d4b8209eb30b9e9eaccddd3480ffd(IConvertible value) { return value.ToDouble(CultureInfo.InvariantCulture); }
    }

    /// <summary>A whole number as a double.</summary>
    internal sealed class ce62aa99168556488c064c883777f3aa3
    {
        internal static double c7b3d4b8209eb30b9e9eaccddd3480ffd(int number) { return number; }
    }

    /// <summary>The property a trigger watches, for its text (the object type is the other reading).</summary>
    internal sealed class c879a8d280616f2fb62a8282bc576987c
    {
        internal static string c7b3d4b8209eb30b9e9eaccddd3480ffd(ValueTrigger trigger) { return trigger.PropertyFullPath; }
    }
}
