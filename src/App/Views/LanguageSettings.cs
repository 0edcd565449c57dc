namespace App.Views
{
    using System;
    using System.IO;

    /// <summary>
    /// Where the program keeps its per-user files.
    /// </summary>
    internal static partial class LanguageSettings
    {
        /// <summary>The user's roaming folder of the program.</summary>
        internal static string RoamingDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "NORVATEC");
    }
}
