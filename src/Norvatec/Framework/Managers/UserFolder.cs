using System;
using System.IO;

namespace Norvatec.Framework.Managers
{
    /// <summary>
    /// The per-user folder the managers keep their files in: LanguageSettings.RoamingDir.
    /// </summary>
    internal static partial class UserFolder
    {
        internal static string GetPath()
        {
            return App.Views.LanguageSettings.RoamingDir;
        }

        internal static string GetFile(string name)
        {
            string folder = GetPath();
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }
    }
}
