namespace App.Views
{
    internal sealed class SyncState
    {
        /// <summary>
        /// Throws FormatException when the format uses an index above {1}.
        /// </summary>
        internal static string Invoke(string format, object arg0, object arg1) { return string.Format(format, arg0, arg1); }
        internal static string c7b3d4b8209eb30b9e9eaccddd3480ffd(string format, object arg0, object arg1) { return string.Format(format, arg0, arg1); }
    }
}
