namespace App.Views
{
    using System;
    using Norvatec.Framework.Managers;

    /// <summary>
    /// The program's settings and the folder the program runs from.
    /// </summary>
    internal static class Assets
    {
        /// <summary>The program's settings, kept in Config.xml (the one object BackupManager holds).</summary>
        internal static Config SeasonStart
        {
            get { return BackupManager.Instance.Config; }
        }

        /// <summary>The program's folder (absolute).</summary>
        internal static string BaseDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
